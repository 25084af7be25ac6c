// Stand-in for the Cinema Director cutscene plugin (CinemaDirector): a Cutscene component that records being played; nothing is shown.
using UnityEngine;

namespace CinemaDirector
{
    public class Cutscene : MonoBehaviour
    {
        bool played;

        public void Play()
        {
            played = true;
        }
    }
}
