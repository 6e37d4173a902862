/*
 * Fades a not-enough-stamina sprite in and out over 3 seconds each time
 * AddMessage_NotEnoughStamina is called; a new call restarts the fade.
 */
using UnityEngine;

public class UI_Combat_StaminaAlert : MonoBehaviour
{
   public UISprite NotEnoughStamina;

   private float _NotEnoughStaminaDisplayTime = 0;
   /// <summary>
   /// Alpha starts at 0, so the sprite is invisible until a message is added.
   /// </summary>
   private Color _NotEnoughStaminaCurColor = new Color(1, 1, 1, 0);
   // Use this for initialization
   void Awake ()
   {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	   Update_NotEnoughStamina();
	}




   public void AddMessage_NotEnoughStamina()
   {
      _NotEnoughStaminaDisplayTime = 3.0f;
   }

   public void Update_NotEnoughStamina()
   {
      if( _NotEnoughStaminaDisplayTime > 0.0f )
      {
         _NotEnoughStaminaDisplayTime -= Time.deltaTime;

         if( NotEnoughStamina )
         {
            // Maps the time left to 0..1 and then to a sine alpha: 3 s left gives alpha 0, 1.5 s
            // gives 1, and near 0 s alpha is near 0 again.
            float normalizedOffset = (3.0f - _NotEnoughStaminaDisplayTime) / 3.0f;
            _NotEnoughStaminaCurColor.a = Mathf.Sin(normalizedOffset * Mathf.PI);
            NotEnoughStamina.color = _NotEnoughStaminaCurColor;
         }
      }
      else
      {
         _NotEnoughStaminaDisplayTime = 0.0f;
      }
   }
}
