/*
 * Fades the object's TextMesh label and SpriteRenderer icon: ResetAnimation snaps the alpha of
 * whichever of these components is present to alphaInitial, and DoAnimation tweens the object's
 * alpha to alphaTarget over animationDuration through LeanTween.
 */
using UnityEngine;

/// <summary>
/// Alpha animation.
/// </summary>

public class OAlphaAnimation : OAnimation
{
	public float alphaInitial = 1.0f;
	public float alphaTarget = 1.0f;
	
	public override void ResetAnimation()
	{
		TextMesh txtLabel = gameObject.GetComponent<TextMesh>();

		// label opacity
		if ( txtLabel != null ) 
		{
			Color colorLabel = txtLabel.color;
			// Color is a struct, so it is copied, edited and assigned back.
			colorLabel.a = alphaInitial;
			txtLabel.color = colorLabel;
		}	
			
		SpriteRenderer rendererIcon = gameObject.GetComponent<SpriteRenderer>() ;
		
		// icon opacity
		if ( rendererIcon != null ) 
		{
			Color colorIcon = rendererIcon.color;
			colorIcon.a = alphaInitial; 
			rendererIcon.color = colorIcon;
		}
	}
	
	public override void DoAnimation()
	{
		ApplyBaseSettings(LeanTween.alpha(gameObject, alphaTarget, animationDuration));
    }
}
