/*
 * Counts race time up from a negative start, shows it as mm:ss once positive, and turns mouse
 * clicks on named colliders seen through the ui camera into start, pause, resume, restart and exit
 * actions. The static time survives scene loads, so restart and exit reset it to -4 themselves.
 */
using UnityEngine;

public class timer : MonoBehaviour {

	public TextMesh timetext;
	public bool timerstart;
	static public bool timerc;
	Ray ray;
	RaycastHit hit;


	
	public Camera ui;
	/// <summary>
	/// Starts at -4 so the display stays hidden for the first four seconds of counting.
	/// </summary>
	static public float time=-4;
	public GameObject pause;
	public GameObject loading;
	GameObject levelLoad;

	void Start () {
		levelLoad = GameObject.FindWithTag("load");
		timetext.gameObject.SetActive(false);
		loading.SetActive(false);
	
		levelLoad.AddComponent<EndRaceForceStop>();
		Ads_Manager.ADMOB_INT_REQUEST();
	}

	void Update () {
		if (timerstart){
			time = time + Time.deltaTime;		
		}
		// Truncates toward zero: time 125.7 gives 2 minutes and 5 seconds.
		int minutes = ((int)(time)/60);
		int seconds = ((int)(time)%60);
		if (time>0){
			timetext.gameObject.SetActive(true);
			timetext.text = string.Format("{0:00}:{1:00}", minutes, seconds);
		}
		
		ray = ui.ScreenPointToRay(Input.mousePosition);
		
		if (Physics.Raycast(ray, out hit)){
			if (Input.GetMouseButtonDown(0)){
				if (hit.collider.name == "to"){
					// The clock starts only when the static timerc is set, but the collider is
					// destroyed either way.
					if (timerc){
						timerstart = true;
					}
					Destroy(hit.collider.gameObject);
				}

				
				if (hit.collider.name == "pause"){
					Ads_Manager.ShowInterstitial();
					pause.SetActive(true);
					// A zero time scale makes deltaTime zero, so the clock stops while paused.
					Time.timeScale=0;
					AudioListener.volume = 0.0F;
				}
				if (hit.collider.name == "continue"){
					pause.SetActive(false);
					Time.timeScale=1;
					AudioListener.volume = 1.0F;
					Ads_Manager.ShowInterstitial();
				}
				if (hit.collider.name == "restart"){
					Ads_Manager.ShowInterstitial();
					pause.SetActive(false);
					Time.timeScale=1;
					AudioListener.volume = 1.0F;
					time = -4;
					loading.SetActive(true);
					Application.LoadLevel(Application.loadedLevelName);
				}
				if (hit.collider.name == "exit"){
					
					Time.timeScale=1;
					AudioListener.volume = 1.0F;
					time = -4;
					loading.SetActive(true);
					Application.LoadLevel("menu");
					Ads_Manager.ShowInterstitial();
				}
				

				


			}


		}


	}






}
