/*
 * Turns button-name strings passed to the public callbacks into static input values that other
 * code can read, and labels the last button event on screen. Down events set a direction or the
 * jump flag, while up events clear only the jump flag.
 */
using UnityEngine;

public class VelneLorZeemoteManager : MonoBehaviour {
    
	public static VelneLorZeemoteManager Instance;
	private string state = string.Empty;
	/// <summary>
	/// Holds -1, 0 or 1, and each direction press zeroes the other axis, so at most one axis is
	/// nonzero.
	/// </summary>
	public static float horizontalInput;
	public static float verticalInput;
	public static bool jumpInput;
	
	
	
	void Awake()
	{
		Instance = this;
	}
		
	/// <summary>
	/// Shows an empty label until the first button event, since status callbacks never update it.
	/// </summary>
	void OnGUI()
	{
		GUILayout.Label(state);
	}
	
	
	// zeemote button down callback
	public void ZeemoteDownBtn(string  currentBtn)
	{
		state = "Button down: " + currentBtn;
		switch (currentBtn) {
		    case "OK" :
			    jumpInput = true;
			    break;
		    case "BACK" :			
		    break;
		    case "MENU" :			
		    break;
		    case "LEFT_BUTTON" :
			// Pressing LEFT then UP gives horizontal 0 and vertical 1, so diagonals never occur.
			horizontalInput = -1;
			verticalInput = 0;
		    break;
		    case "RIGHT_BUTTON" :
			horizontalInput = 1;
			verticalInput = 0;
		    break;
		    case "UP_BUTTON" :
			verticalInput = 1;
			horizontalInput = 0;
		    break;
		    case "DOWN_BUTTON" :               
			verticalInput = -1;
			horizontalInput = 0;
		    break;
		    // Only this case returns both axes to zero, because button-up leaves them unchanged.
		    case "CENTER_POSITION" :                
			horizontalInput = 0;
			verticalInput = 0;
		    break;
		    case "A" :                
		    break;
		    case "B" :                
		    break;
		    case "C" :                
		    break;
		    case "D" :                
			break;
		}
	}
	
	// zeemote button up callback
	public void ZeemoteUpBtn(string currentButton)
	{
		state = "Button up: " + currentButton;
		switch(currentButton) {
		    case "OK" :
			    jumpInput = false;
			    break;
		    case "BACK" :			
		    break;
		    case "MENU" :			
		    break;
		    case "LEFT_BUTTON" :
		    break;
		    case "RIGHT_BUTTON" :
		    break;
		    case "UP_BUTTON" :
		    break;
		    case "DOWN_BUTTON" :                
		    break;
		    case "CENTER_POSITION" :                
		    break;
		    case "A" :                
		    break;
		    case "B" :                
		    break;
		    case "C" :                
		    break;
		    case "D" :                
			break;
		}
	}
	
	// zeemote connection status
	public void ZeemoteStatus(string currentStatus)
	{
		// No status case changes any field.
		switch(currentStatus)
		{
		    case "CONNECT_SUCCED" :
		    break;
		    case "CONNECT_FAILED" :
		    break;
		    case "BLUETOOTH_OPEN_FAILED" :
			break;
		}
	}

}
