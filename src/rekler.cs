/*
 * Holds one selected color as thirteen static int flags shared by every instance and paints this
 * object's material to match. Awake loads the flags from PlayerPrefs, each Select method sets its
 * own flag to 1, tints at once and zeroes the other twelve, and Update re-applies the chosen color
 * every frame. Because the flags are static, a selection made through one instance recolors every
 * rekler object on its next Update.
 */
using UnityEngine;

public class rekler : MonoBehaviour {
/// <summary>
/// A flag is 1 when its color is chosen; after any Select call or Update pass at most one flag
/// equals 1, though Awake may load several.
/// </summary>
public static int PinkSelected;
public static int YellowSelected;
public static int RedSelected;
public static int PurpleSelected;
public static int TealSelected;
public static int GraySelected;
public static int DarkRedSelected;
public static int GreenSelected;
public static int BlueSelected;
public static int MagentaSelected;
public static int CoralSelected;
public static int VioletSelected;
public static int WhiteSelected;

/// <summary>
/// Sets the flag, tints immediately instead of waiting a frame for Update, then zeroes the others
/// so Update keeps this choice.
/// </summary>
public void SelectPink(){
PinkSelected=1;
// renderer.material hands this renderer its own material instance, so the tint does not spread to
// other objects sharing the same material.
gameObject.renderer.material.color=new Color(1f,0.184f,0.851f,1f);
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

/// <summary>
/// Follows the SelectPink steps; its color must equal the one in Update's Yellow branch, or the
/// tint would change again one frame later.
/// </summary>
public void SelectYellow(){
YellowSelected=1;
gameObject.renderer.material.color=new Color(0.936f,0.914f,0.373f,1f);
// Needed because Update tests Pink before Yellow: a leftover Pink=1 would win there and switch the
// color back on the next frame.
PinkSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectRed(){
RedSelected=1;
gameObject.renderer.material.color=new Color(0.918f,0.224f,0.314f,1f);
PinkSelected=0;
YellowSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

/// <summary>
/// Clearing all twelve other flags, not just the previous choice, also removes stale values that
/// Awake loaded.
/// </summary>
public void SelectPurple(){
PurpleSelected=1;
gameObject.renderer.material.color=new Color(0.439f,0.227f,0.831f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectTeal(){
TealSelected=1;
gameObject.renderer.material.color=new Color(0.353f,0.663f,0.741f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectGray(){
GraySelected=1;
gameObject.renderer.material.color=new Color(0.478f,0.486f,0.478f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

/// <summary>
/// No PlayerPrefs key is written here, so the next rekler Awake replaces this choice with the
/// stored values.
/// </summary>
public void SelectDarkRed(){
DarkRedSelected=1;
gameObject.renderer.material.color=new Color(0.439f,0.161f,0.145f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectGreen(){
GreenSelected=1;
gameObject.renderer.material.color=new Color(0.345f,0.545f,0.518f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectBlue(){
BlueSelected=1;
gameObject.renderer.material.color=new Color(0.251f,0.271f,0.714f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

public void SelectMagenta(){
MagentaSelected=1;
gameObject.renderer.material.color=new Color(0.993f,0.514f,0.867f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}

/// <summary>
/// Coral sits late in Update's order, so it survives Update only because this method zeroed every
/// flag tested before it.
/// </summary>
public void SelectCoral(){
CoralSelected=1;
gameObject.renderer.material.color=new Color(0.957f,0.443f,0.502f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
public void SelectViolet(){
VioletSelected=1;
gameObject.renderer.material.color=new Color(0.773f,0.373f,0.89f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
WhiteSelected=0;
}

/// <summary>
/// White is tested last in Update, so this zeroing is what lets it apply at all when any other flag
/// was left at 1.
/// </summary>
public void SelectWhite(){
WhiteSelected=1;
gameObject.renderer.material.color=new Color(1f,1f,1f,1f);
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
}

/// <summary>
/// Tests the flags in a fixed order, Pink first and White last, and each matching branch zeroes
/// every other flag, so when several are 1 the earliest wins. Example: Awake loads Pink=1 and
/// Red=1; the Pink branch tints, sets Red to 0, and the Red branch is skipped.
/// </summary>
public void Update (){
// Only exactly 1 matches; a stored 2 is not applied and stays until some branch zeroes it. With
// every flag 0 no branch runs and the material keeps its current color.
if(PinkSelected==1){
gameObject.renderer.material.color=(new Color(1f,0.184f,0.851f,1f));
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
// Runs only when Pink was not 1 this pass, since the Pink branch would already have zeroed Yellow.
if(YellowSelected==1){
gameObject.renderer.material.color=(new Color(0.936f,0.914f,0.373f,1f));
PinkSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(RedSelected==1){
gameObject.renderer.material.color=(new Color(0.918f,0.224f,0.314f,1f));
PinkSelected=0;
YellowSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(PurpleSelected==1){
gameObject.renderer.material.color=(new Color(0.439f,0.227f,0.831f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(TealSelected==1){
gameObject.renderer.material.color=(new Color(0.353f,0.663f,0.741f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(GraySelected==1){
gameObject.renderer.material.color=(new Color(0.478f,0.486f,0.478f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(DarkRedSelected==1){
gameObject.renderer.material.color=(new Color(0.439f,0.161f,0.145f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(GreenSelected==1){
gameObject.renderer.material.color=(new Color(0.345f,0.545f,0.518f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(BlueSelected==1){
gameObject.renderer.material.color=(new Color(0.251f,0.271f,0.714f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(MagentaSelected==1){
gameObject.renderer.material.color=(new Color(0.993f,0.514f,0.867f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
CoralSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(CoralSelected==1){
gameObject.renderer.material.color=(new Color(0.957f,0.443f,0.502f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
VioletSelected=0;
WhiteSelected=0;
}
if(VioletSelected==1){
gameObject.renderer.material.color=(new Color(0.773f,0.373f,0.89f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
WhiteSelected=0;
}
// Tested last, so White applies only when no other flag equaled 1 at the start of the pass.
if(WhiteSelected==1){
gameObject.renderer.material.color=(new Color(1f,1f,1f,1f));
PinkSelected=0;
YellowSelected=0;
RedSelected=0;
PurpleSelected=0;
TealSelected=0;
GraySelected=0;
DarkRedSelected=0;
GreenSelected=0;
BlueSelected=0;
MagentaSelected=0;
CoralSelected=0;
VioletSelected=0;
}

}
/// <summary>
/// Reads each flag from its own PlayerPrefs key, with a missing key read as 0. Every instance runs
/// this, so an object that wakes later overwrites the shared selection with the stored values,
/// which may hold several 1s for Update to settle.
/// </summary>
public void Awake () {
PinkSelected=PlayerPrefs.GetInt("q");
YellowSelected=PlayerPrefs.GetInt("w");
RedSelected=PlayerPrefs.GetInt("e");
PurpleSelected=PlayerPrefs.GetInt("r");
TealSelected=PlayerPrefs.GetInt("t");
GraySelected=PlayerPrefs.GetInt("y");
DarkRedSelected=PlayerPrefs.GetInt("u");
GreenSelected=PlayerPrefs.GetInt("ı");
BlueSelected=PlayerPrefs.GetInt("o");
MagentaSelected=PlayerPrefs.GetInt("p");
CoralSelected=PlayerPrefs.GetInt("a");
VioletSelected=PlayerPrefs.GetInt("s");
WhiteSelected=PlayerPrefs.GetInt("d");
}
}
