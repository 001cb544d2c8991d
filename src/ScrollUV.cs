/*
 * Scrolls the attached renderer's main texture each frame, moving its offset at a set rate along
 * each axis.
 */
using UnityEngine;
using System .Collections ;
[ System.Serializable ]
public class ScrollUV : MonoBehaviour {
	public float scrollSpeed_X =  0.5f ;
	public float scrollSpeed_Y =  0.5f ;
	public virtual void  Update (){
		// Offset comes from total elapsed time rather than summed frame deltas: at 4 s with speed
		// 0.5, it is 2.0.
		float offset_x =  Time . time  *  scrollSpeed_X ;
		float offset_y =  Time . time  *  scrollSpeed_Y ;
		renderer . material . mainTextureOffset  = new Vector2 ( offset_x  ,  offset_y ) ;
	}
	public virtual void  Main (){
	}
}
