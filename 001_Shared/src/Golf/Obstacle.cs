/*
 * An obstacle of the simulated scene, known by its id. "DefaultTerrain" is the main terrain.
 */
namespace Shared.Golf
{
    public class Obstacle
    {
        public string ObstacleId { get; set; }
    }
}
