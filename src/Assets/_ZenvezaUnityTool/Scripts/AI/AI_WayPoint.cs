/*
 * During the editor gizmo pass, casts a ray straight down to find the ground. When AutoChaHeightWP
 * is set, it draws guide rays and snaps the object's height to the ground hit plus ChaHeightPivot.
 */
using System;
using UnityEngine;
[Serializable]
public class AI_WayPoint : MonoBehaviour
{
    public float ChaHeightPivot = 1;
    public bool AutoChaHeightWP = true;
    
    private RaycastHit hit;
    public void OnDrawGizmos ()
    {
        Gizmos.DrawIcon(transform.position, "../_ZenvezaUnityTool/Resources/WayPoints/WayPoint_T.psd", false);
        Physics.Raycast(transform.position, -Vector3.up, out hit);
        float vHeightCha = hit.point.y;
        
        if(AutoChaHeightWP)
        {
            Gizmos.color = new Color(0, 0, 0, 0.2f);
            Gizmos.DrawRay(transform.position, -Vector3.up*(ChaHeightPivot+vHeightCha));
            Gizmos.color = Color.white;
            Gizmos.DrawRay(transform.position, -Vector3.up*ChaHeightPivot);
            
            // For example, ground at y 2 with a pivot of 1 puts the object at y 3.
            transform.position = new Vector3(transform.position.x, ChaHeightPivot+vHeightCha, transform.position.z);
        }
    }
}
