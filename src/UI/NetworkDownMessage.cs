/*
 * Wraps an ErrorMessage box for the startup screen, using fixed store-failure text by default.
 */
using UnityEngine;
using ValleRa;

namespace ValleRa{
public class NetworkDownMessage {
	
	const float MessageTimeout=6.0f;
	
	bool done;
	ErrorMessage messageBox;
	
	public NetworkDownMessage(){
		messageBox=new ErrorMessage("Unable to connect to Google Play!\nIn-app purchasing is disabled.");
	}
	
	public NetworkDownMessage(string Msg){
		messageBox=new ErrorMessage(Msg);
	}
	
	/// <summary>
	/// Returns true once the box reports finished, then drops it so OnGUI stops drawing.
	/// </summary>
	public bool Update(){
		
		if(messageBox==null){
			done=true;
		}

		if(!done){
			if(messageBox.Update()){
				messageBox=null;
				done=true;
			}
		}
		
		return done;
	}
	
	public void OnGUI(){
		if(messageBox!=null){
			messageBox.OnGUI();
		}
	}
}// End of NetworkDownMessage
} // End of namespace.
