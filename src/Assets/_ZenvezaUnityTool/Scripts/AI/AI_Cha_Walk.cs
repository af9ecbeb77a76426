/*
 * Walks the object through the Waypoint array one point at a time, turning it to face each point
 * on the horizontal plane and stepping forward at Speed until it is within DistToWP. Awake turns
 * the component off when there is nothing to follow, and OnDrawGizmos draws the path between
 * neighbouring points.
 */
using UnityEngine;
[System.Serializable]
public class AI_Cha_Walk : MonoBehaviour {
		public Transform[] Waypoint;
		public float DistToWP = 0.5f;
		public float Speed = 5;
		private int NextWP;
		public bool Loop = true;

		public void  Awake (){
				if(Waypoint.Length == 0 || Waypoint[0] == null){
					enabled = false;
					Debug.LogWarning("No Slots & WayPoint Load it into: " + name);					
				}
		}
		public void  OnDrawGizmos (){
				if(Waypoint.Length > 0){
					for(int i = 0; i < Waypoint.Length; i++){
						if(i >= 1 && Waypoint[i-1] != null && Waypoint[i] != null){
							Gizmos.color = new Color(0.6f, 0.6f, 1, 0.7f);
						    Gizmos.DrawLine(Waypoint[i-1].position, Waypoint[i].position);						
						}
					}
				}		
		}
		public void  FixedUpdate (){
				// A null waypoint gives a distance of 0, so it counts as reached and is skipped.
				float vDist = Waypoint[NextWP] == null ? 0 : Vector3.Distance(transform.position, Waypoint[NextWP].position);
				if(!(vDist < DistToWP)){
					transform.LookAt(new Vector3(Waypoint[NextWP].position.x, transform.position.y, Waypoint[NextWP].position.z));
					transform.Translate(Vector3.forward * Time.deltaTime * Speed, Space.Self);
				}else{
					// After the last point, Loop wraps back to 0; otherwise disabling the
					// component stops further FixedUpdate calls.
					if(NextWP < Waypoint.Length - 1){
						NextWP++;
					}else if(Loop){
						NextWP = 0;
					}else{
						enabled = false;
					}
				}
		}
}
