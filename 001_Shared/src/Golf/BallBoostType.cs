namespace Shared.Golf
{
    /// <summary>
    /// Enumeration of the different types of ball boosts
    /// </summary>
    public enum BallBoostType
    {
        /// <summary>
        /// No ball boost / ball boost expired
        /// </summary>
        NONE = 0,

        /// <summary>
        /// Sticky ball - adheres to surfaces on contact during flight
        /// </summary>
        STICKY,

        /// <summary>
        /// Stats Boost - boosted ball stats during flight
        /// </summary>
        STATS,

        /// <summary>
        /// Non-sticky ball - boosted restitution, bounces more
        /// </summary>
        NONSTICK,

        /// <summary>
        /// Laser ball boost - additional landing point on the green
        /// </summary>
        LASER,

        /// <summary>
        /// Ricochet ball boost - bounces off sharp walls
        /// </summary>
        RICOCHET
    }
}
