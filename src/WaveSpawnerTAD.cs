/*
 * Runs the opening of a round and the ending after a boss fight. Start clears the ammo HUD and
 * sets the WaveNumber pref to 1. It then plays the landing effects and raises inStartScreen. While
 * that flag is set, OnGUI freezes time, frees the cursor, turns off MouseLook and shows the
 * controls until the player presses UNDERSTOOD. Only then does the coroutine resume and start
 * WaveOne. EnemyDetection waits for enemiesAlive to drop below 1, removes the boss logic objects,
 * plays the drop-pod animations and loads Endscene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class WaveSpawnerTAD : MonoBehaviour { 

    public Transform[] spawnPoints;
    public Transform[] crawlerPoints;
    public Transform[] orbPoints;
    public Transform[] bossSpawnPoint;
    
    public GameObject[] enemyPrefabs;
    public GameObject[] crawlerPrefabs;
    public GameObject[] orbPrefabs;
    public GameObject[] BossEnemyPrefabs;
    
    public int amountEnemies;
    public int amountEnemiesBoss;
    public int amountEnemiesCrawlers;
    public int amountEnemiesOrbs;
    
    /// <summary>
    /// Count polled by EnemyDetection, whose wait ends only once it is below 1, whether other code
    /// lowers it or SetAliveZero clears it.
    /// </summary>
    public int enemiesAlive;
    
    private int yieldTimeMin = 3;
    private int yieldTimeMax = 5;
    
    
    public GameObject bossOneDropPod;
    public GameObject bossOneDropPodDoor;
    
    public GUISkin guiSkin;
    
    public bool wave1;
	public bool wave2;
	public bool wave3;
	public bool wave4;
	public bool wave5;
	public bool wave6;
	public bool wave7;
	public bool wave8;
	public bool wave9;
	public bool wave10;
	public bool wave11;
	public bool wave12;
	public bool wave13;
	public bool wave14;
	public bool wave15;
	public bool wave16;
	public bool wave17;
	public bool wave18;
	public bool wave19;
	public bool wave20;
	
	public bool countingDown;
	public bool startRound;
	
	private GameObject music;
	private GameObject waveText;
	private GameObject countDownText;
	private GameObject beepSound;
	
	
	public bool roundRunning;
	public bool inStartScreen;
	
	
	
	
	
	public IEnumerator Start(){
				
				
    music = GameObject.Find("Music");
    // Reset every time this object starts, so a wave number saved earlier never carries into a new
    // round.
    PlayerPrefs.SetInt("WaveNumber", 1); 
    
    waveText = GameObject.Find("WaveText");
    countDownText = GameObject.Find("CountDownText");
    beepSound = GameObject.Find("BeepSound");
    
    
    
    GameObject bullettext = GameObject.Find("BulletsText");
    bullettext.GetComponent<TextMesh>().text = "0";
    
     GameObject magtext = GameObject.Find("MagazineText");
    magtext.GetComponent<TextMesh>().text = "0";
    
    // After 3.8 s the crack and landing effects appear, and 1.5 s later the start screen opens.
    yield return new WaitForSeconds (3.8f);
    
    GameObject.Find("DropCrackEffect").renderer.enabled = true;
    GameObject.Find("LandEffect").particleEmitter.emit = true;
    GameObject.Find("LandEffectInner").particleEmitter.emit = true;
    yield return new WaitForSeconds (1.5f);
    
    
    
    inStartScreen = true;

    // Once OnGUI sets timeScale to 0 this scaled-time wait stalls, so WaveOne begins only 0.7 s
    // after the player presses UNDERSTOOD.
    yield return new WaitForSeconds (0.7f);
    
    
       StartCoroutine (WaveOne());
	}
	
	
	
	public void OnGUI(){
		
		GUI.skin = guiSkin;
		//================================START SCREEN
		
		if(inStartScreen){
			
			// Runs on every OnGUI call while the flag is set, so time, look and audio stay frozen
			// for as long as the screen is up.
			Time.timeScale = 0;
			
				(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook") as MouseLook).enabled = false;
				(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook") as MouseLook).enabled = false;
				
				(GameObject.FindWithTag("Player").GetComponent("MouseLook") as MouseLook).enabled = false;
				
			Screen.lockCursor = false;
			Screen.showCursor = true;
			
			AudioListener.pause = true;
			
		}
		
		//=========================set up controls;
		
		if(inStartScreen == true){
			
		GUI.Label(new Rect(Screen.width / 2 - 100, 30 + 35, 200, 100), "CONTROLS LAYOUT");
			// Rows share the column x = width/2 - 310 and step 30 px, from height/2 - 135 down to
			// height/2 + 135.
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 - 135, 350, 100), "Left Mouse Button to fire"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 - 105, 500, 100), "Right Mouse Button to Aim Down Sights"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 - 75, 500, 100), "Space Bar to Jump"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 - 45, 500, 100), "Ctrl to Crouch"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 - 15, 500, 100), "Z to Kick"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 + 15, 500, 100), "G to throw a Frag Grenade"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 + 45, 500, 100), "H to throw a Pulse Grenade"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 + 75, 500, 100), "F to turn on/off FlashLight");
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 + 105, 500, 100), "V to place mine type 1"); 
			GUI.Label(new Rect(Screen.width / 2 - 155 - 155, Screen.height / 2 + 135, 500, 100), "B to place mine type 2"); 
			
			
			if(GUI.Button(new Rect(15, 15, 260, 40), "UNDERSTOOD")){
				
				// Cleared before restoring state, because the freeze block above would otherwise
				// run again on the next GUI event.
				inStartScreen = false;
				
				Time.timeScale = 1;
				
				(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook") as MouseLook).enabled = true;
				(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook") as MouseLook).enabled = true;
				
				(GameObject.FindWithTag("Player").GetComponent("MouseLook") as MouseLook).enabled = true;
				
				
				
			Screen.lockCursor = true;
			Screen.showCursor = false;
			
			AudioListener.pause = false;
				
			}
			
			
			
		}
		
		
		
	}
	
	
	
	//============WAVES COMING ;
	
	
	
	
	
	
	public IEnumerator EnemyDetection(){
		
		GameObject cyberbossone = GameObject.Find("CyberBossOne");
		
		
		Destroy(cyberbossone);
		
		// Polling starts 13.5 s after the boss object is destroyed and then checks every 0.7 s.
		yield return new WaitForSeconds(13.5f);
		
		while(enemiesAlive >= 1){
			
			yield return new WaitForSeconds(0.7f);
			
			
		}
		
		
		// Forces the count to exactly 0, since the loop also exits on negative values.
		enemiesAlive = 0;
		
		
		GameObject externalSource = GameObject.Find("ExternalLogicController");
		Destroy(externalSource);
		GameObject bossRelatedLogics = GameObject.Find("BossRelated_Logics");
		Destroy(bossRelatedLogics);
		yield return new WaitForSeconds(1);
		
		// Three cycles: the door closes, then after 1.7 s the pod drop animation starts, about 5.1
		// s in all.
		for(int i = 0; i < 3; i++){
			
		bossOneDropPodDoor.animation.Play("DropPodDoorClosing");
		yield return new WaitForSeconds (1.7f);
		bossOneDropPod.animation.Play("BossDropPodDropDown");
		
		
		}
		
		
		
		yield return new WaitForSeconds (1.9f);
		bossOneDropPodDoor.animation.Play("DropPodDoorOpening");
		yield return new WaitForSeconds (1.1f);
		
		// Four more of the same cycles, about 6.8 s, before the door opens again after 1.9 s.
		for(int i = 0; i < 4; i++){
		
		bossOneDropPodDoor.animation.Play("DropPodDoorClosing");
		yield return new WaitForSeconds (1.7f);
		bossOneDropPod.animation.Play("BossDropPodDropDown");
		
		
		}
		yield return new WaitForSeconds (1.9f);
		bossOneDropPodDoor.animation.Play("DropPodDoorOpening");
		
		// About 28.8 s pass between the end of the enemy wait and the scene change: 1 + 5.1 + 1.9
		// + 1.1 + 6.8 + 1.9 + 11.
		yield return new WaitForSeconds (11);
		
		
		Application.LoadLevel("Endscene");
		}
		
		
		/// <summary>
		/// Lets other code end EnemyDetection's wait, which exits at its next 0.7 s check.
		/// </summary>
		public void SetAliveZero(){
			enemiesAlive = 0;
		}
		
		
		
		
			
		
		
		
		
		
}
