/*
 * Holds an index, a height and a name prefix for the inspector, and draws an editor icon at the
 * object's position, in edit mode as well.
 */
using System;
using UnityEngine;
[Serializable]
[ExecuteInEditMode]
public class AI_WPMaker : MonoBehaviour
{
    public int vNameWP = 0;
    public float vAutoHeight = 1;
    public string vNameEnemyAI = "Character_";
    public void OnDrawGizmos () { Gizmos.DrawIcon(transform.position, "../_ZenvezaUnityTool/Resources/WayPoints/WPMaker_T.psd"); }
}
