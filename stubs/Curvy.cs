// Stand-in for Curvy's path followers (a small working replacement): each keeps the distance
// travelled along its path, Speed units a second.
using UnityEngine;

namespace FluffyUnderware.Curvy
{
	public class PathFollower : MonoBehaviour
	{
		public float Speed;
		public float Distance;

		void Update()
		{
			Distance += Speed * Time.deltaTime;
		}
	}

	public class SplineWalker : PathFollower { }

	public class FollowSpline : PathFollower
	{
		// Back to the start of the path.
		public void Initialize()
		{
			Distance = 0;
		}
	}
}
