/*
 * Runs the startup screen: Start prepares the display, player profile, purchases, configuration,
 * the shown aircraft and sounds, and Update then gates everything behind the title animation.
 * After the title is up, Update runs two phases in order, each over many frames: first it waits
 * for the store to be ready or gives up and shows a message, then it signs into Play Games or
 * shows a failure message, initialises cloud save, and loads MainScreen asynchronously. Flags and
 * timers kept as fields carry progress between frames, and OnGUI reads the same state to choose
 * what to draw.
 */
using System.Collections;
using UnityEngine;
using ValleRa;

public class InitScreen : MonoBehaviour {

	/// <summary>
	/// Applies to TimeWaitingForConnect until the store reports connected, and to
	/// TimeWaitingToOpenSession after that.
	/// </summary>
	const float MaxBackendConnectDelay = 120.0f;	// Max # of seconds to wait for initialization to finish.
	/// <summary>
	/// Checked against TimeWaitingForSignIn, which only grows while the device is reachable and not
	/// yet signed in.
	/// </summary>
	const float MaxSignInDelay = 90.0f;	// Max # of seconds to wait for sign-in to finish.
	public GUISkin customSkin;
	public Texture2D bg;
	public Texture2D title,title2;
	public Texture2D whiteTexture;	// Blank white texture to use when drawing untextured polygons.
	
	k009kl6d titleAnimation;
	m37u805o flybySound;
	m37u805o startSound;
	Rect screenRect;
	bool levelLoadStarted,titleShown;
	/// <summary>
	/// Each timer adds Time.deltaTime once per frame, and only in the branch of Update that is
	/// waiting on its stage.
	/// </summary>
	float TimeWaitingForConnect,TimeWaitingToOpenSession,TimeWaitingForSignIn;
	bool NetworkDownAnnounced;
	string SessionMessage;
	bool WaitingForBackendConnect;
	bool GPSConnecting;
	bool NetworkDownMessageDisplayed;
	bool NetworkCheckDone;
	/// <summary>
	/// A non-null instance means a message box owns the screen and holds back its phase until
	/// dismissed; OnGUI draws the sign-in one in preference.
	/// </summary>
	ValleRa.NetworkDownMessage NetworkDownMessageInstance,GPSLogginMessageInstance;
	private void Awake() {
		useGUILayout=false;
	}
	
	void Start(){
		Screen.fullScreen=true;
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		ValleRa.UIViews.Init();
		GameSession.i551e0u9=true;
		GameSession.m4ovqcz7=Application.internetReachability!=NetworkReachability.NotReachable;
		
		AdManager.jezdk34l();
		GooglePlayStore.Initialize();
		// This is true only when the device is reachable, and OnGUI uses it to decide whether
		// SessionMessage is drawn as loading text.
		GPSConnecting=true
	&& (Application.internetReachability!=NetworkReachability.NotReachable);
		if(GPSConnecting){
			SessionMessage="Connecting to Google Play online store...";
		}
		ScreenAdjuster.ApplyLayout(true);
		
		if(whiteTexture!=null){
			SimpleMission.tq5f82j4=whiteTexture;
		}
		
		// This 480x320 reference rectangle is scaled to the screen, and the background and second
		// title are drawn into it.
		int w=480;
		int h=320;
		screenRect=ScreenAdjuster.AdjustRect(new Rect(0,0,w,h));
		
		titleAnimation=new k009kl6d(title,(!GameSession.vo5411v4));
		
		if(!GameSession.vo5411v4){
			PlayerProfile.j87h8273();
		}
		PurchaseManager.h708r30t(PlayerProfile.ygfcn44f());
		PurchaseManager.z4p81vyt(PlayerProfile.qfi0k9x2(),false);
		
		GameConfig.y39c1680(PlayerProfile.vdu0wbf5());
		
		g3i2g4x1.m763c153(GameConfig.anj05s6o);
		g3i2g4x1.k8mc6l70.b5cpd3ez();
		ScoreIntegrity.Initialise();
		
		if(PlayerProfile.twtq9tn4){
			g3i2g4x1.x28lee07();
			SimpleMission.vn794754(false);
		}
		
		// Make sure we're set to the correct jet for the main image display.
		string aircraftName=PlayerProfile.p7wjsh07("PlayerAircraft");
		
		int aircraftIndex=AircraftList.c65dj7tj(aircraftName);
		
		// The saved aircraft is used if found, then "F-100A", then index 0, so last_used_aircraft
		// never receives -1.
		if(aircraftIndex==-1){
			aircraftIndex=AircraftList.c65dj7tj("F-100A");
			
			if(aircraftIndex==-1){
				aircraftIndex=0;
			}
		}
		
		PlayerProfile.last_used_aircraft=aircraftIndex;
		
		GameConfig.m50k77im();
		
		sfmt24f8.dmmozx7b();
		flybySound=new m37u805o("flyby",(!GameSession.vo5411v4),true);
		startSound=new m37u805o("StartSound",false,false);
	}

	/// <summary>
	/// Update calls this every frame of the sign-in phase, but the WaitingForBackendConnect guard
	/// makes Connect run only once.
	/// </summary>
	void BeginBackendConnect() {

		if(!WaitingForBackendConnect){

			WaitingForBackendConnect=true;
			
			PlayGamesService.Connect();

			if(PlayerProfile.twtq9tn4 || Application.internetReachability!=NetworkReachability.ReachableViaLocalAreaNetwork){
				f25818jr.mi91rwmt(4);
			}else{
				f25818jr.mi91rwmt(6);
			}

			NetworkDownMessageInstance=null;
			
			if(BackendConnectEstablished() && !string.IsNullOrEmpty("Signing into Google Play Games...")){
				GPSConnecting=true;
				SessionMessage="Signing into Google Play Games...";
			}
		}
	}
	
	/// <summary>
	/// This only checks reachability, not whether any service actually answered.
	/// </summary>
	bool BackendConnectEstablished(){
		if(Application.internetReachability!=NetworkReachability.NotReachable){
			return true;
		}
		
		return false;
	}


	// Update is called once per frame
	void Update() {
		GameSession.update();
		PlayGamesService.Poll();
		
		SimpleMission.Update();
		
		if(Input.GetKeyUp(KeyCode.Escape)){
			SimpleMission.QuitApplication(false);
		}
		
		// Nothing below runs until the title animation reports true, and it stops once the level
		// load has begun.
		if(!SimpleMission.c94w1ut3 && !levelLoadStarted && titleAnimation.rg9huj63()){
			if(!titleShown){
				SoundDirector.stop_all_sounds();
				titleShown=true;
			}
			if(!NetworkCheckDone){
				
				// It starts true so that an already created message decides completion through its
				// own Update.
				bool done=true;
				
				if(NetworkDownMessageInstance==null){
					
					done=GooglePlayStore.IsStoreReady();
					
					if(!done){
						
						if(!NetworkDownAnnounced){
							if(GooglePlayStore.IsConnected()){
								NetworkDownAnnounced=true;
							}else{
								TimeWaitingForConnect+=Time.deltaTime;
							}
						}
						
						// Gives up on no reachability, on a reported store failure, or on a
						// timeout, where the timer chosen depends on whether the connection was
						// announced.
						if(Application.internetReachability==NetworkReachability.NotReachable || GooglePlayStore.HasConnectionFailed()
						 || ((NetworkDownAnnounced) ? (TimeWaitingToOpenSession>=MaxBackendConnectDelay) : (TimeWaitingForConnect>=MaxBackendConnectDelay)) ){
							
							GooglePlayStore.Disable();
							
							// Either we lost network connectivity, or we have been waiting so
							// long that maybe we should just tell the user and get on with it.
							//
							NetworkDownMessageInstance=new ValleRa.NetworkDownMessage();
							SessionMessage=null;
						}else
						if(NetworkDownAnnounced){
							TimeWaitingToOpenSession+=Time.deltaTime;
						}
					}else{
						// Connection established.
					}
				}
				
				if(NetworkDownMessageInstance!=null){
					done=NetworkDownMessageInstance.Update();
				}
				
				if(done){
					NetworkCheckDone=true;
				}
			}
			
			if(NetworkCheckDone){
				
				// If the device is unreachable, done stays true and NMsgDone stays false, so the
				// level loads without cloud save. If it is signed in, done instead waits on
				// CloudSave.Initialise, which is retried each frame until it returns true.
				bool done=(GPSLogginMessageInstance==null);
				bool NMsgDone=false;
				
				if(GPSLogginMessageInstance==null){
					
					BeginBackendConnect();
					
					if(BackendConnectEstablished()){
						
						done=false;
						
						NMsgDone=PlayGamesService.IsSignedIn();
						
						if(!NMsgDone){
							if(PlayGamesService.DidSignInFail() || TimeWaitingForSignIn>=MaxSignInDelay){
								PlayGamesService.Disconnect();
								PlayerProfile.PlayGamesEnabled=false;
								GPSLogginMessageInstance=new ValleRa.NetworkDownMessage("Unable to sign into Google Play Games!");
								SessionMessage=null;
							}else{
								TimeWaitingForSignIn+=Time.deltaTime;
							}
						}else{
							GPSConnecting=false;
							SessionMessage=null;
							NetworkDownMessageDisplayed=false;
						}
					}else{
						// Backend services not available - run in single-player mode.
						PlayerProfile.PlayGamesEnabled=false;
					}
				}
				
				if(GPSLogginMessageInstance!=null){
					NMsgDone=GPSLogginMessageInstance.Update();
				}
				
				if(NMsgDone){
					done=CloudSave.Initialise();
				}
				
				if(done){
					levelLoadStarted=true;
					GPSLogginMessageInstance=null;
					
					StartCoroutine(LoadLevel());
					
					AdManager.Restore();
					f25818jr.n62z81kf();
					ReplayRecorder.gi8d0k21();
					
					if(startSound!=null && startSound.k0k67gcr && !startSound.nxh2vn77){
						startSound.q4cu3eyi();
					}
				}
				
				
			}
		}

		// The animation advances every frame, whatever phase the startup is in.
		titleAnimation.r4060r79();
	}
	
	IEnumerator LoadLevel() {
		AsyncOperation async_load=Application.LoadLevelAsync("MainScreen");
		
		// Yielding the operation keeps the coroutine alive until MainScreen finishes loading.
		yield return async_load;
	}
	
	
	void OnGUI() {
		
		if(customSkin!=null){
			SimpleMission.setTheme(customSkin);
			GUI.skin=customSkin;
		}
		
		GUI.DrawTexture(screenRect,bg,ScaleMode.StretchToFill,false);
		
		titleAnimation.kdc8ds22();
		
		if(title2!=null && titleShown){
			GUI.DrawTexture(screenRect,title2,ScaleMode.ScaleToFit,true,1.5f);
		}
		
		// Loading text appears only while no message box is active, and it is hidden once the
		// connect wait passes its limit.
		if(!SimpleMission.c94w1ut3 && titleShown && NetworkDownMessageInstance==null && GPSLogginMessageInstance==null && !NetworkDownMessageDisplayed){
			if(GPSConnecting && TimeWaitingForConnect<MaxBackendConnectDelay){
				LoadingText.gww3t0l5(SessionMessage,0);
			}else{
				LoadingText.show(false);
			}
		}
		
// This is exactly where this should be drawn.
		if(GPSLogginMessageInstance!=null){
			GPSLogginMessageInstance.OnGUI();
		}else
		if(NetworkDownMessageInstance!=null){
			NetworkDownMessageInstance.OnGUI();
		}
		
		SimpleMission.OnGUI();
	}
}
