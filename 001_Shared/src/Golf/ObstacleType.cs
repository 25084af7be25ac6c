namespace Shared.Golf
{
    /// <summary>
    /// Enumeration of obstacle types
    /// </summary>
    public enum ObstacleType
    {
        /// <summary>
        /// Unknown/uncontrolled
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Gravity zone - defines a zone in which the acceleration due to gravity is altered (strength, direction, or both)
        /// </summary>
        Gravity,

        /// <summary>
        /// Terrain obstacle - water/trees?
        /// </summary>
        Terrain,

        /// <summary>
        /// Cup lip obstacle
        /// </summary>
        CupLip,

        /// <summary>
        /// Green (magnetic, matched to cup location)
        /// </summary>
        Green,

        /// <summary>
        /// Launcher obstacle adds additional velocity when ball enters
        /// </summary>
        Launcher,

        /// <summary>
        /// Sand obstacle
        /// </summary>
        Sand,

        /// <summary>
        /// Sticky obstacle
        /// </summary>
        Sticky,

        /// <summary>
        /// Liquid obstacle
        /// </summary>
        Liquid,

        /// <summary>
        /// Pit obstacle
        /// </summary>
        Pit,

        /// <summary>
        /// Sharp hazard obstacle
        /// </summary>
        SharpHazard,

        /// <summary>
        /// Target obstacle
        /// </summary>
        Target,

        /// <summary>
        /// Cup obstacle
        /// </summary>
        Cup,

	    /// <summary>
	    /// Carry count (size)
	    /// </summary>
	    Count,

        /// <summary>
        /// Fairway terrain, a damped surface
        /// </summary>
        Fairway,

        /// <summary>
        /// Power surface, a damped surface
        /// </summary>
        PowerSurface,

        /// <summary>
        /// Large fan - zone that pushes the ball with its force
        /// </summary>
        LargeFan,

        /// <summary>
        /// Small fan - zone that pushes the ball with its force
        /// </summary>
        SmallFan,

        /// <summary>
        /// Out of bounds zone - ends the shot
        /// </summary>
        OutOfBounds,

        /// <summary>
        /// Heated air zone - ends the shot
        /// </summary>
        HeatedAir,

        /// <summary>
        /// Bomb - ends the shot on contact
        /// </summary>
        Bomb,

        /// <summary>
        /// Out of bounds warning zone - no effect on the ball
        /// </summary>
        OOBWarning,

        /// <summary>
        /// Conveyor faces - carry a touching ball at the belt speed (the obstacle's force)
        /// </summary>
        OstConveyorTop,
        OstConveyorBottom,
        OstConveyorLeft,
        OstConveyorRight
    }
}
