/*
 * Tints this object's material with a colour chosen by a set of PlayerPrefs flags, one key per
 * colour. The flags are read once in Awake and applied every frame in Update.
 */
using UnityEngine;
public class colorcarselect : MonoBehaviour {
	public int ColorFlag01;  public int ColorFlag02;   public int ColorFlag03;  public int ColorFlag04;
	public int ColorFlag05;  public int ColorFlag06;   public int ColorFlag07;   public int ColorFlag08;
	public int ColorFlag09;   public int ColorFlag10;   public int ColorFlag11;  public int ColorFlag12;
	public int ColorFlag13;
	/// <summary>
	/// Because the flags are read only in Awake, a colour saved later shows only after this object
	/// wakes again.
	/// </summary>
	public void Update () {
	// Every check runs, so if several flags are 1 the last matching one wins. With no flag set,
	// the material keeps its current colour.
	if(ColorFlag01==1)
		gameObject.renderer.material.color= new Color(1F,0.184F,0.851F,1f);
	if(ColorFlag02==1)
		gameObject.renderer.material.color= new Color(0.936F,0.914F, 0.373F,1f);
	if(ColorFlag03==1)
		gameObject.renderer.material.color= new Color(0.918F,0.224F, 0.314F,1f);
	if(ColorFlag04==1)
		gameObject.renderer.material.color= new Color(0.439F,0.227F, 0.831F,1f);
	if(ColorFlag05==1)
		gameObject.renderer.material.color= new Color(0.353F,0.663F, 0.741F,1f);
	if(ColorFlag06==1)
		gameObject.renderer.material.color= new Color(0.478F,0.486F, 0.478F,1f);
	if(ColorFlag07==1)
		gameObject.renderer.material.color= new Color(0.439F ,0.161F, 	0.145F,1f);
	if(ColorFlag08==1)
		gameObject.renderer.material.color= new Color(0.345F,0.545F, 0.518F,1f);
	if(ColorFlag09==1)
		gameObject.renderer.material.color= new Color(0.251F,0.271F,0.714F ,1f);
	if(ColorFlag10==1)
		gameObject.renderer.material.color= new Color(0.993F,0.514F,0.867F ,1f);
	if(ColorFlag11==1)
		gameObject.renderer.material.color= new Color(0.957F,0.443F,0.502F ,1f);
	if(ColorFlag12==1)
		gameObject.renderer.material.color= new Color(0.773F,0.373F,0.89F ,1f);
	if(ColorFlag13==1)
		gameObject.renderer.material.color= new Color(1f,1f,1f ,1f);
	}
	
	/// <summary>
	/// Keys that were never saved read as 0. colorselect's SelectColor methods set one of these
	/// same keys to 1 and delete the rest, so after any of them runs only one flag is 1.
	/// </summary>
	public void Awake (){
		ColorFlag01 = PlayerPrefs.GetInt("q");	ColorFlag02 = PlayerPrefs.GetInt("w");	
		ColorFlag03 = PlayerPrefs.GetInt("e");	ColorFlag04 = PlayerPrefs.GetInt("r");	
		ColorFlag05 = PlayerPrefs.GetInt("t");	ColorFlag06 = PlayerPrefs.GetInt("y");	
		ColorFlag07 = PlayerPrefs.GetInt("u");	ColorFlag08 = PlayerPrefs.GetInt("ı");	
		ColorFlag09 = PlayerPrefs.GetInt("o");	ColorFlag10 = PlayerPrefs.GetInt("p");	
		ColorFlag11 = PlayerPrefs.GetInt("a");	ColorFlag12 = PlayerPrefs.GetInt("s");	
		ColorFlag13 = PlayerPrefs.GetInt("d");
	}
}
