/*
 * Numbers every network packet kind implicitly in declaration order from Invalid = 0, e.g. PING is
 * 16. Inserting, removing or reordering a member changes the value of every member after it, debug
 * entries included. Trailing notes mark sender and receiver with arrows.
 */
namespace Shared
{
    /// <summary>
    /// Enumerator for identifying NetPacket packet constants
    /// </summary>
    public enum PacketType
    {
        /// <summary>
        /// Invalid constant
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Value 1. Every member after it counts up by one.
        /// </summary>
        STRING_TEST,

        CLIENT_CONNECT_REQ,
        CLIENT_CONNECT_RSP,
        CONNECT_COMPLETE,
        ENABLE_TRAFFIC,
        DISCONNECT,
        CONNECTION_FORM,
        REGISTER_CHANNEL,
        REGISTER_CHANNEL_RSP,
        PLAYER_DISCONNECT,
        TV_CHANNEL_INIT,

        CLIENT_APP_PAUSE,
        CLIENT_APP_RESUME,

        FRAGMENT,

        OOB_PKT_ACK,

        PING,
        PING_RESPONSE,
        RESEND_REQUEST,

        /// <summary>
        /// From here on most members note their direction as sender -&gt; receiver.
        /// </summary>
        START_COURSE,           // V -> P/W
        
        LOAD_GOLFER_INFO,
        LOAD_HOLE,              // P -> V // W/LocalGame  //load hole
		
        HOLE_LOADED,            // V -> P/W
        
		TEE_OFF,                // V -> P/W
		ALLOW_USER_STROKE,      // V -> P
		STRIKE_BALL,            // V -> P
		BALL_FLIGHT,            // V -> P/W
		
        NEXT_HOLE,              // V -> P/W
		HOLE_COMPLETE,          // V -> P / W
		
        BALL_SPIN,              // V -> P/W
		UPDATE_WIND,		    // V -> P
		
        REQ_BOOST,              // P -> V
		INSTALL_BOOST,          // V -> P/W

		SPELLS_ALLOWED,		    // V -> P
        SPELL_REQUEST,          // P -> V
        SPELL_ACTIVATION,       // V -> P/W

        HOLE_SCORE_UPDATE,      // V -> P/W
		
        SHOT_COMPLETE,          // V -> P
        COURSE_COMPLETE,        // V -> P/W

        SHOT_CLOCK_EXPIRED,     // P -> V
        INIT_GOLF_STATE,        // V -> P/W

		DYNAMIC_OBSTACLES_SYNC, // V -> P/W

        GOLFER_FORFEIT,         //V -> P or W, meaning the given user is forfeiting their match

        START_BETTING,          //V -> P/W
        UPDATE_BETTING,         //V -> P/W

        CHEER_REQUEST,          //W -> V
        CHEER_NOTIFY,           //V -> P/W

        RECATION_CHAT_REQUEST,  //W -> V
        RECATION_CHAT_NOTIFY,   //V -> P/W

        NEW_SPECTATOR_REQUEST,  //W -> V  通过发送方channelID 防止伪造
        NEW_SPECTATOR_NOTIFY,   //V -> P/W

        /// <summary>
        /// Last regular member before the debug group. Debug values continue this same sequence.
        /// </summary>
        GM,                 //a command sent from a gm client


		//Debug

		DEBUG_SET_COURSE,		// C -> V, CourseID
		/// <summary>
		/// Debug packets share the numbering, so adding a regular packet above them shifts these
		/// values too.
		/// </summary>
		DEBUG_NOTIFY_CLIENT,	// V -> C, current simulation state
		DEBUG_SET_PLAYER,		// C -> V, Initial Player details
		DEBUG_SET_WIND,			// C -> V, Wind Details for next simulation
		DEBUG_RESULT_RELAY,		// C -> V -> C, holdes packet results between first and second client... 
		DEBUG_CONSUMABLE_RELAY,	// C -> V -> C, packet consumables
		DEBUG_SET_SESSION_STATUS, //C -> V
        DEBUG_UPDATE_BETTING,   // C -> V
        DEBUG_SET_CLUB,          //C -> V
        /// <summary>
        /// Regular packets follow the debug group and take values after it.
        /// </summary>
        UPDATE_SPELL_MAP,       // V -> P

        PARTY_CUP_SCORE_UPDATE, // P -> V

        PARTY_CUP_HOLE_UPDATE,  // V -> P

        FOLLOW_BALL,            // V -> P/W
    }
}
