// Stand-in for the racing package's component that stops every car once the race has ended. There are
// no cars here and timer calls none of its members.
public class EndRaceForceStop : UnityEngine.MonoBehaviour { }
