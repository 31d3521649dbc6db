using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.WindowsCE.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using System.Globalization;
using Dbasic.EnhancedControls.DataGridStuff;
using System.Collections.Generic;
namespace Dbasic{
public class b4p{

/// <summary>
/// A fixed en-US culture is used for all number parsing and formatting, so opt.dat and the text
/// boxes read the same on any device locale.
/// </summary>
public static CultureInfo cul = new CultureInfo("en-US",false);
public static double scaleX = 1d;
public static double scaleY = 1d;
public static double fixX = 1d;
public static double fixY = 1d;
public static bool autoScale = false;
public CEnhancedForm mainForm;
public CEnhancedForm shownForm;
public CEnhancedObject CEnhancedObject;
public Color transColor = Color.Violet;
public SolidBrush foreBrush = new SolidBrush(Color.Violet);
public CaseInsensitiveComparer caseNotCompare;
public Comparer caseCompare;
public CCompareNumbers numbersCompare;
public Hashtable htSubs = new Hashtable();
public CHtControls htControls = new CHtControls();
public bool quitFlag;
Other Other;
private object[] localVars;
public ASCIIEncoding ae = new ASCIIEncoding();
public string sender = "";
public Hashtable htStreams = new Hashtable();
public string dateFormat;
public string timeFormat;
public string b4pdir;
public static string cPPC;
public Thread tdRunning;
public Exception lastError;
public delegate string del0();


public delegate string del1(string a);


public delegate string del2(string a, string b);


public delegate string del3(string a, string b, string c);


[MTAThread]
static void Main(string[] args)
{
new b4p(args);
}





/// <summary>
/// The whole program runs inside this constructor and returns only after Application.Run does.
/// Order: initialize builds the controls and the sub table, _globals sets defaults, then app_start
/// may overwrite those defaults from opt.dat. Running _globals after app_start would discard the
/// saved settings.
/// </summary>
public b4p(string[] args)
{
try{
CEnhancedObject = new CEnhancedObject(this);
Other = new Other(this);
//setdefaultparams
dateFormat = "MM/dd/yyyy";
timeFormat = "HH:mm";
//getdirstuff
tdRunning = Thread.CurrentThread;
b4pdir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
cPPC="true";
// CodeBase gives a URI-style path, and GetDirectoryName leaves a "file:" prefix that is cut here
// with the "\" that follows it on Windows ("file:/work/..." under Mono keeps its own "/"). cPPC
// stays "true" unless that prefix was present and the OS is not Windows CE.
if (b4pdir.StartsWith(@"file:")){
b4pdir = b4pdir.Remove(0,5).TrimStart('\\');
   if (System.Environment.OSVersion.Platform != PlatformID.WinCE){
      cPPC="false";
   }
}
    //setvars
    System.Threading.Thread.SetData(Thread.GetNamedDataSlot("cPPC"),bool.Parse(cPPC));
    // Named data slots are per thread, so these values are visible only on the thread running this
    // constructor, the one tdRunning records.
    System.Threading.Thread.SetData(Thread.GetNamedDataSlot("optimized"),true);
    System.Threading.Thread.SetData(Thread.GetNamedDataSlot("b4p"),this);
    System.Threading.Thread.SetData(Thread.GetNamedDataSlot("version"),6.9);

var__main_args = args;
autoScale=true;
initialize();
_globals();
__main_app_start();
// If shownForm is still null, no message loop starts and the constructor returns at once.
if (shownForm!=null){
Application.Run(shownForm);}
}catch (Exception e1){
// Exceptions from initialize, which has no handler of its own, end startup with this box.
MessageBox.Show("Error loading program."+"\n"+e1.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
}

/// <summary>
/// Enhanced controls take the event themselves; any other object is handed to CEnhancedObject
/// together with its name.
/// </summary>
private void AddRuntimeEvent(string name,string eventName,string subName){
if (htControls[name] is IEnhancedControl){
    ((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName,subName);
}else{
 CEnhancedObject.AddRunTimeEvent(((object)htControls[name]),name,eventName,subName);   
}
}//AddRuntimeEvent

/// <summary>
/// "" and "0" count as equal in either order, so ("", "0") and ("0", "") both return true.
/// </summary>
public bool CompareEqual(string lSide, string rSide){
  if ((lSide=="" && rSide=="0")||(lSide=="0" && rSide=="")){
    return true;}
  return lSide == rSide;
}

/// <summary>
/// Only an empty left side against "0" on the right counts as equal; ("0", "") returns false.
/// </summary>
public bool LCompareEqual(string lSide, string rSide){
  if ((lSide=="" && rSide=="0")){
    return true;}
  return lSide == rSide;
}

/// <summary>
/// Only "0" on the left against an empty right side counts as equal; ("", "0") returns false.
/// </summary>
public bool RCompareEqual(string lSide, string rSide){
  if ((lSide=="0" && rSide=="")){
    return true;}
  return lSide == rSide;
}

/// <summary>
/// Returns true when the program should stop (the user chose No, or quitFlag was already set) and
/// false to carry on. Enabled timers are paused while the box is open so their ticks cannot stack
/// more error boxes. Only the timers paused here are restarted.
/// </summary>
public bool ShowError(Exception ex,string subName){
   Cursor.Current = Cursors.Default;
   // Once quitting has begun, further errors are dropped without a box.
   if (quitFlag) return true;
   ArrayList tempList = new ArrayList();
   foreach(DictionaryEntry de in htControls){
   object o = de.Value;
   if (o is System.Windows.Forms.Timer){
     if (((System.Windows.Forms.Timer)o).Enabled) {
     	((System.Windows.Forms.Timer)o).Enabled= false;
     	tempList.Add(o);
     }
   }
   }
   if (MessageBox.Show("An error occurred on sub "+subName+".\r\n\r\n"
    +ex.Message+"\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)==DialogResult.No){
   // quitFlag is set before Close so errors raised while closing stay silent.
   quitFlag = true;
   if (mainForm!=null)  mainForm.Close();
   return true;
  }
  foreach (System.Windows.Forms.Timer ti in tempList){
  ti.Enabled = true;
  }
  return false;
}


/// <summary>
/// quitFlag is set first so ShowError stays silent during shutdown. Streams are closed before
/// controls. Forms other than mainForm are closed, timers stopped, then each IDisposable is
/// disposed, with disposal errors swallowed so one failure does not stop the rest.
/// </summary>
public void CloseProgram(){
quitFlag = true;
shownForm = null; //so it doesn't get closed - getting a crash
if (CEnhancedObject.htShemotAzamim!=null) CEnhancedObject.htShemotAzamim.Clear();
foreach(DictionaryEntry de in htStreams){
	IStream stream = de.Value as IStream;
	stream.Close();
}
htStreams.Clear();
   foreach(DictionaryEntry de in htControls){
   object o = de.Value;
   if (o is CEnhancedForm && o!=mainForm){
       ((CEnhancedForm)o).Close();
   }
   else
   if (o is System.Windows.Forms.Timer){
       ((System.Windows.Forms.Timer)o).Enabled = false;
   }
   try {
   if (o !=null && o is IDisposable){
      ((IDisposable)o).Dispose();
   }
   }catch {}
   }
   // Cleared after the loop, since changing a Hashtable while enumerating it throws.
   htControls.Clear();
   GC.Collect();
   Cursor.Current = Cursors.Default;
}
/// <summary>
/// A single Random serves both timers. New Random objects created within the same clock tick would
/// share a seed and repeat values.
/// </summary>
private Random rnd = new Random();
/// <summary>
/// Shown by the gotfocus handlers and hidden by the lostfocus handlers of the two text boxes.
/// </summary>
private InputPanel inputPanel = new InputPanel();
/// <summary>
/// indice counts filled slots (0 to 6). tempo and tempo2 count ticks of timer1 and timer2 since the
/// last draw started. All three are numeric strings in cul format.
/// </summary>
private string var__main_indice = "";
private string var__main_tempo = "";
private string var__main_tempo2 = "";
string[] var__main_args;
CEnhancedForm __main_form1;
CEnhancedImageButton __main_pallabonus;
CEnhancedLabel __main_lblbonus;
CEnhancedImageButton __main_btnbonup;
/// <summary>
/// These three values are saved to opt.dat. The buttons keep num_max between 6 and 999 and bon_max
/// between 1 and 999. bonchk is "true" or "false".
/// </summary>
private string var__main_num_max = "";
private string var__main_bon_max = "";
private string var__main_bonchk = "";
CEnhancedTextBox __main_txtbonmax;
CEnhancedImageButton __main_btnbondown;
CEnhancedCheckBox __main_chkbonus;
CEnhancedLabel __main_label5;
CEnhancedLabel __main_label4;
CEnhancedImageButton __main_optbutton;
CEnhancedImageButton __main_btnmaxdown;
CEnhancedImageButton __main_btnmaxup;
CEnhancedTextBox __main_txtmax;
CEnhancedImageButton __main_dolbutton;
CEnhancedImageButton __main_closebutton;
CEnhancedImageButton __main_infobutton;
CEnhancedImageButton __main_genbutton;
CEnhancedImageButton __main_exitbutton;
CEnhancedImageButton __main_eurbutton;
CEnhancedImageButton __main_palla6;
CEnhancedImageButton __main_palla5;
CEnhancedImageButton __main_palla4;
CEnhancedImageButton __main_palla3;
CEnhancedImageButton __main_palla2;
CEnhancedImageButton __main_palla1;
CEnhancedTimer __main_timer2;
CEnhancedImageButton __main_imagebutton1;
CEnhancedTimer __main_timer1;
CEnhancedLabel __main_label2;
CEnhancedLabel __main_label1;
CEnhancedLabel __main_label3;
FormLib.FormLib __main_flb1;
System.Hardware __main_hw1;
/// <summary>
/// Holds the six drawn numbers; 0 marks a slot not yet drawn.
/// </summary>
private int[] var__main_serie;
private string[] var__main_names;
/// <summary>
/// Defaults used when opt.dat is missing. app_start then writes them out through scrivi.
/// </summary>
private string _globals(){
var__main_serie = new int[6]; //defmain
var__main_indice = "0"; //defmain
var__main_tempo = "0"; //defmain
var__main_tempo2 = "0"; //defmain
var__main_names = new string[]{}; //defmain
var__main_num_max = "49"; //defmain
var__main_bon_max = "49"; //defmain
var__main_bonchk = "false"; //defmain
return "";
} //endglobals
/// <summary>
/// Startup order: set up flb1 and the info labels, pick the layout, hide all but the tabs, show the
/// draw page, then load or create opt.dat. Only after that are the settings copied into txtmax,
/// txtbonmax and chkbonus, so the controls show the saved values rather than the _globals defaults.
/// Layout rule: a usable height (height - 52*scaleY)/fixY strictly between 180 and 260 selects
/// landscape, anything else selects portrait. Example with both factors at 1: a 240-pixel-high
/// screen gives 188, landscape; 320 gives 268, portrait.
/// </summary>
private string __main_app_start(){
string var__main_i="";
// If opt.dat is missing, scrivi writes the _globals defaults (49, 49, false) so later starts find
// the file. The bonus ball and its label are shown only when the loaded bonchk parses as true.
// bool.Parse throws on any text other than true or false, and ShowError then reports it under
// _main_app_start. The remaining startup statements are skipped in that case.
try{
//c ** 1 main_flb1.initialize Form1
if ((htControls["__main_flb1"])!=null){CEnhancedObject.htShemotAzamim.Remove(htControls["__main_flb1"]);}__main_flb1=new FormLib.FormLib(CEnhancedObject.GetControlStringOrRef(@"main",@"Form1") as Form,this);htControls["__main_flb1"]=__main_flb1;CEnhancedObject.htShemotAzamim[__main_flb1]="__main_flb1";
//c ** 2 main_flb1.Resize
__main_flb1.Resize+= new System.EventHandler(CEnhancedObject.MetapelEruim);

//c ** 3 main_flb1.FullScreen(true,false)
__main_flb1.FullScreen(true,false);

//c ** 4 main_flb1.MinimizeBox = true
__main_flb1.MinimizeBox = true;

//c ** 6 main_flb1.TextAlignment(label1,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"label1") as Control,(int)__main_flb1.alCenter);

//c ** 7 main_flb1.TextAlignment(label2,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"label2") as Control,(int)__main_flb1.alCenter);

//c ** 9 main_flb1.SetFontStyle(label1,true,false,false,false)
__main_flb1.SetFontStyle(CEnhancedObject.GetControlStringOrRef(@"main",@"label1") as Control,true,false,false,false);

//c ** 10 label1.Text = developed
__main_label1.Text=@"developed by";

//c ** 11 label2.Text = author, site and mail
__main_label2.Text="appauthor\r\n\r\nwww.appauthor.example\r\nmail:\r\ninfo@appauthor.example";

//c ** 12 form1.MyBitmap = GetBitmapFromString(gfx\sfondo.jpg)
__main_form1.MyBitmap=Other.GetBitmapFromString(@"gfx\sfondo.jpg");

//c ** 16 If (System.Windows.Forms.Screen.PrimaryScreen.bounds.Height -52 * scaleY) / fixY > 180 
if ((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height -52d*scaleY)/fixY)>180d)){
//c ** 17 If (System.Windows.Forms.Screen.PrimaryScreen.bounds.Height -52 * scaleY) / fixY < 260
if ((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height -52d*scaleY)/fixY)<260d)){
//c ** 18 Call landscape
__main_landscape();
//c ** 19 Else
} else {
//c ** 20 Call portrait
__main_portrait();
//c ** 21 End If
}
//c ** 22 Else
} else {
//c ** 23 Call portrait
__main_portrait();
//c ** 24 End If
}
//c ** 25 Call nascondi
__main_nascondi();

//c ** 27 genbutton.MyBitmap = GetBitmapFromString(gfx\gen_sel.png)
__main_genbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\gen_sel.png");

//c ** 28 For i = 1 To 6 Step 1
var__main_i="1";
// Loop counters are kept as doubles and mirrored into strings formatted with cul. Here and
// throughout the class, an empty string parses as 0. The balls are looked up in htControls by "_"
// plus the lowered FixRuntimeControlName result, which must match the lowercase keys added in
// initialize.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 29 " & FixRuntimeControlName(palla" & i & ") & ".Visible =true
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Visible= true;
//c ** 30 Next i
}

//c ** 31 imagebutton1.Visible =true
__main_imagebutton1.Visible= true;

//c ** 33 form1.show
__main_form1.show();

//c ** 34 If FileExists(b4pdir & \opt.dat) = true Then
if (System.IO.File.Exists(System.IO.Path.Combine(b4pdir,@"opt.dat"))){
//c ** 35 Call leggi
__main_leggi();

//c ** 37 Else
}else{
//c ** 38 Call scrivi
__main_scrivi();

//c ** 39 End If
}
//c ** 58 txtmax.Text = main_num_max
__main_txtmax.Text=var__main_num_max;

//c ** 59 txtbonmax.Text = main_bon_max
__main_txtbonmax.Text=var__main_bon_max;

//c ** 60 chkbonus.Checked = main_bonchk
__main_chkbonus.Checked= bool.Parse(var__main_bonchk.ToLower(cul));

//c ** 61 If chkbonus.Checked = true 
if (__main_chkbonus.Checked){
//c ** 62 pallabonus.Visible =true
__main_pallabonus.Visible= true;

//c ** 63 lblbonus.Visible =true
__main_lblbonus.Visible= true;

//c ** 65 End If
}
//c ** 66 main_flb1.TextAlignment(label4,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"label4") as Control,(int)__main_flb1.alCenter);

//c ** 67 main_flb1.SetFontStyle(label4,true,false,false,false)
__main_flb1.SetFontStyle(CEnhancedObject.GetControlStringOrRef(@"main",@"label4") as Control,true,false,false,false);

//c ** 68 main_flb1.TextAlignment(label5,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"label5") as Control,(int)__main_flb1.alCenter);

//c ** 69 main_flb1.SetFontStyle(label5,true,false,false,false)
__main_flb1.SetFontStyle(CEnhancedObject.GetControlStringOrRef(@"main",@"label5") as Control,true,false,false,false);

//c ** 70 main_flb1.TextAlignment(lblbonus,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"lblbonus") as Control,(int)__main_flb1.alCenter);

//c ** 71 main_flb1.SetFontStyle(lblbonus,true,false,false,false)
__main_flb1.SetFontStyle(CEnhancedObject.GetControlStringOrRef(@"main",@"lblbonus") as Control,true,false,false,false);

//c ** 72 main_hw1.initialize
if ((htControls["__main_hw1"])!=null){CEnhancedObject.htShemotAzamim.Remove(htControls["__main_hw1"]);}
// If an hw1 entry already exists, its old object is removed from htShemotAzamim before the new one
// is recorded, so that table never holds both. flb1 follows the same pattern at the top of this
// method.
__main_hw1=new System.Hardware();htControls["__main_hw1"]=__main_hw1;CEnhancedObject.htShemotAzamim[__main_hw1]="__main_hw1";

return "";
}catch (Exception e1){
// The error is reported with the sub name. The method returns "" whichever button the user picks;
// choosing No closes mainForm inside ShowError.
ShowError(e1,"_main_app_start");
return "";
}
} // ** _main_app_start
/// <summary>
/// Starts a draw. indice, both tick counters and all six slots are reset to 0 before timer1 is
/// enabled, since the tick logic expects no filled slots and a tick count of zero. A click during a
/// running draw restarts it from the beginning. timer2 runs only when chkbonus is checked.
/// </summary>
private string __main_imagebutton1_click(){
string var__main_i="";
try{
//c ** 95 main_indice = 0
var__main_indice="0"; //main_indice

//c ** 96 main_tempo = 0
var__main_tempo="0"; //main_tempo

//c ** 97 main_tempo2 = 0
var__main_tempo2="0"; //main_tempo2

//c ** 98 For i = 0 To serie.length - 1 Step 1
var__main_i="0";
// serie has 6 entries, so i runs from 0 to 5.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (var__main_serie.GetLength(0)-1d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 99 serie[i] = 0
var__main_serie[(int)(var__main_i=="" ? 0d:double.Parse(var__main_i,cul))]=0;
//c ** 100 Next i
}

//c ** 101 timer1.Enabled =true
__main_timer1.Enabled= true;

//c ** 102 If chkbonus.Checked = true 
if (__main_chkbonus.Checked){
//c ** 103 timer2.Enabled =true
__main_timer2.Enabled= true;

//c ** 105 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_imagebutton1_click");
return "";
}
} // ** _main_imagebutton1_click
/// <summary>
/// Runs on every timer1 tick (150 ms, set in initialize). Ticks 1 to 9 only animate the balls. On
/// tick 10 all six slots are filled in one pass. On tick 11 the timer stops and the sorted draw is
/// shown. At 150 ms that is about 1.5 s to the draw and 1.65 s to the display. imagebutton1_click
/// resets tempo to 0; without that reset, a second draw would find tempo already past 10 and skip
/// the animation.
/// </summary>
private string __main_timer1_tick(){
// Candidates come from rnd.Next(1, num_max + 1), whose upper bound is exclusive, so the range is 1
// to num_max inclusive. With num_max "49" that is 1 to 49. An empty num_max parses as 0 here,
// giving Next(1, 1), which always returns 1.
string var__main_rnd_num="";
// is_unique is set to "1" for each candidate and drops to "0" if any of the six slots already
// holds the value, so a duplicate is simply drawn again. The loop ends only once six distinct
// values exist, so num_max must be at least 6. The up/down buttons and lostfocus never set it
// below 6.
string var__main_is_unique="";
// Empty slots hold 0 and candidates start at 1, so an unfilled slot never counts as a match. The
// values are compared through CompareEqual on their string forms, where "" and "0" would also be
// equal.
string var__main_a="";
// Before tick 10 the balls show independent, possibly repeating values that are never stored in
// serie. Only the pass on tick 10 writes serie, and indice ends at 6, which sends tick 11 to the
// stop, sort and display branch.
string var__main_i="";
try{
//c ** 119 main_tempo = main_tempo + 1
var__main_tempo=((var__main_tempo=="" ? 0d:double.Parse(var__main_tempo,cul))+1d).ToString(cul);

//c ** 121 If main_tempo >= 10 Then
if (((var__main_tempo=="" ? 0d:double.Parse(var__main_tempo,cul)))>=(10d)){
//c ** 123 If main_indice < 6 Then
if (((var__main_indice=="" ? 0d:double.Parse(var__main_indice,cul)))<(6d)){
//c ** 124 While main_indice <6
while (((var__main_indice=="" ? 0d:double.Parse(var__main_indice,cul)))<(6d)){
//c ** 125 rnd_num=rnd.Next(1,main_num_max+1)
var__main_rnd_num=rnd.Next(1,(int)((var__main_num_max=="" ? 0d:double.Parse(var__main_num_max,cul))+1d)).ToString(cul);

//c ** 126 is_unique=1
var__main_is_unique="1";

//c ** 127 a=0
var__main_a="0";

//c ** 128 While a < serie.Length
while (((var__main_a=="" ? 0d:double.Parse(var__main_a,cul))<(var__main_serie.GetLength(0)))){
//c ** 129 If rnd_num = serie[a] Then
if (CompareEqual(var__main_rnd_num,(var__main_serie[(int)(var__main_a=="" ? 0d:double.Parse(var__main_a,cul))]).ToString(cul))){
//c ** 130 is_unique = 0
var__main_is_unique="0";

//c ** 131 End If
}
//c ** 132 a = a +1
var__main_a=((var__main_a=="" ? 0d:double.Parse(var__main_a,cul))+1d).ToString(cul);

//c ** 133 End While
}
//c ** 134 If is_unique = 1 Then
if (LCompareEqual(var__main_is_unique,"1")){
//c ** 135 serie[main_indice] = rnd_num
var__main_serie[(int)(var__main_indice=="" ? 0d:double.Parse(var__main_indice,cul))]=(int)(var__main_rnd_num=="" ? 0d:double.Parse(var__main_rnd_num,cul));

//c ** 136 main_indice = main_indice + 1
var__main_indice=((var__main_indice=="" ? 0d:double.Parse(var__main_indice,cul))+1d).ToString(cul);

//c ** 137 End If
}
//c ** 138 End While
}
//c ** 140 Else
} else {
//c ** 141 timer1.Enabled = false
__main_timer1.Enabled= false;

//c ** 142 Call selectionsort(0,5)
__main_selectionsort(0,5);

//c ** 143 Call inserisci
__main_inserisci();

//c ** 144 End If
}
//c ** 147 Else
} else {
//c ** 148 For i = 1 To 6 Step 1
var__main_i="1";
// Animation only: each ball gets its own random value from 1 to num_max, so repeats are possible
// here.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 149 " & FixRuntimeControlName(palla" & i & ") & ".Text = rnd.Next(1,main_num_max+1).ToString

((IText)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Text=rnd.Next(1,(int)((var__main_num_max=="" ? 0d:double.Parse(var__main_num_max,cul))+1d)).ToString(cul);
//c ** 150 Next i
}

//c ** 151 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_timer1_tick");
return "";
}
} // ** _main_timer1_tick
/// <summary>
/// Copies serie to the balls: palla1 shows serie[0] and palla6 shows serie[5]. It runs after the
/// sort, so the values read in ascending order from palla1 through palla6.
/// </summary>
private string __main_inserisci(){
string var__main_i="";
try{
//c ** 166 For i = 1 To 6 Step 1
var__main_i="1";
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 167 " & FixRuntimeControlName(palla" & i & ") & ".Text = serie[i -1].ToString

((IText)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Text=(var__main_serie[(int)((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-1d)]).ToString(cul);
//c ** 168 Next i
}

return "";
}catch (Exception e1){
ShowError(e1,"_main_inserisci");
return "";
}
} // ** _main_inserisci
/// <summary>
/// Sorts serie in place, ascending, over the inclusive index range minimo to massimo. timer1_tick
/// calls it with (0, 5), which covers all six slots. Example: 12, 3, 40, 7, 25, 1 becomes 1, 3, 7,
/// 12, 25, 40.
/// </summary>
private string __main_selectionsort(int var__main_minimo,int var__main_massimo){
// min and minindex hold the smallest value found from i onward and the slot it sits in. The swap
// first writes serie[i] into that slot and then puts min into serie[i]. When minindex equals i,
// both writes leave the array unchanged.
int var__main_min = 0;
int var__main_minindex = 0;
string var__main_i="";
string var__main_j="";
try{
//c ** 179 For i = minimo To massimo - 1 Step 1
var__main_i=var__main_minimo.ToString(cul);
// The outer pass stops at massimo - 1 because the last slot is already in place once all others
// are. The inner pass starts at i + 1 and includes massimo.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (var__main_massimo-1d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 180 min = serie[i]
var__main_min=var__main_serie[(int)(var__main_i=="" ? 0d:double.Parse(var__main_i,cul))]; //min
//c ** 181 indice = i
var__main_minindex=(int)(var__main_i=="" ? 0d:double.Parse(var__main_i,cul));

//c ** 182 ii = i +1
var__main_j=((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))+1d).ToString(cul);

//c ** 183 For j = ii To massimo Step 1
for(double d__main_j=var__main_j=="" ? 0d:double.Parse(var__main_j,cul);d__main_j <= (var__main_massimo); d__main_j=d__main_j+1d){
// The comparison is strict, so among equal values the first one found stays the minimum.
var__main_j=d__main_j.ToString(cul);
//c ** 184 If serie[j] < min Then
if ((var__main_serie[(int)(var__main_j=="" ? 0d:double.Parse(var__main_j,cul))])<(var__main_min)){
//c ** 185 min = serie[j]
var__main_min=var__main_serie[(int)(var__main_j=="" ? 0d:double.Parse(var__main_j,cul))]; //min

//c ** 186 indice =j
var__main_minindex=(int)(var__main_j=="" ? 0d:double.Parse(var__main_j,cul));

//c ** 187 End If
}
//c ** 188 Next j
}

//c ** 190 serie[indice] = serie[i]
var__main_serie[var__main_minindex]=var__main_serie[(int)(var__main_i=="" ? 0d:double.Parse(var__main_i,cul))];

//c ** 191 serie[i] = min
var__main_serie[(int)(var__main_i=="" ? 0d:double.Parse(var__main_i,cul))]=var__main_min;

//c ** 192 Next i
}

return "";
}catch (Exception e1){
ShowError(e1,"_main_selectionsort");
return "";
}
} // ** _main_selectionsort
/// <summary>
/// Repeats the startup layout choice with the same thresholds. It is registered in htSubs as
/// "__main_flb1_resize". Both layout methods set absolute positions, so repeated resizes do not
/// pile up offsets.
/// </summary>
private string __main_flb1_resize(){
try{
//c ** 200 If (System.Windows.Forms.Screen.PrimaryScreen.bounds.Height -52 * scaleY) / fixY > 180 
if ((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height -52d*scaleY)/fixY)>180d)){
//c ** 201 If (System.Windows.Forms.Screen.PrimaryScreen.bounds.Height -52 * scaleY) / fixY < 260
if ((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height -52d*scaleY)/fixY)<260d)){
//c ** 202 Call landscape
__main_landscape();
//c ** 203 Else
} else {
//c ** 204 Call portrait
__main_portrait();
//c ** 205 End If
}
} else {
// Heights of 180 or less also get the portrait layout.
__main_portrait();
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_flb1_resize");
return "";
}
} // ** _main_flb1_resize
/// <summary>
/// Positions are worked out in design units (each pixel value divided by fixX or fixY) and
/// multiplied back, so the constants are design units. Order matters here. lblbonus reads palla1
/// and palla3. pallabonus reads lblbonus. Each right-hand tab button stacks under the one placed
/// before it. Each text box is centred on its up/down pair. Moving a statement above a value it
/// reads would place controls from stale positions.
/// </summary>
private string __main_landscape(){
string var__main_i="";
// genbutton starts at 50, and optbutton, infobutton and closebutton stack directly below it,
// right-aligned 5 units from the screen edge. With a 320-wide screen and 40-wide buttons, their
// left edge is 275. lblbonus sits 10 units right of palla3 at palla1's height. pallabonus is
// centred under lblbonus and overlaps it by 5.
try{
//c ** 211 form1.MyBitmap = GetBitmapFromString(gfx\sfondo_l.jpg)
__main_form1.MyBitmap=Other.GetBitmapFromString(@"gfx\sfondo_l.jpg");

//c ** 213 For i = 1 To 3 Step 1
var__main_i="1";
// The top row of balls sits at 65 and the bottom row at 125. Each row is centred as one block:
// three balls, two 20-unit gaps, a 10-unit gap, genbutton and lblbonus. Example at fixX 1, screen
// width 320, ball width 45, genbutton 40, lblbonus 70: the block is 135 + 40 + 10 + 40 + 70 = 295,
// the offset is (320 - 295) / 2 = 12.5, and the balls land at 12, 77 and 142 after int truncation.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (3d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 214 " & FixRuntimeControlName(palla" & i & ") & ".Top = 65 * fixY
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top=((int)(65d*fixY));
//c ** 215 " & FixRuntimeControlName(palla" & i & ") & ".Left = ((System.Windows.Forms.Screen.PrimaryScreen.bounds.Width/fixX -((" & FixRuntimeControlName(palla" & i & ") & ".width /fixX) *3 + 40 + 10 + (genbutton.width /fixX) + (lblbonus.width /fixX)))/2 + (" & FixRuntimeControlName(palla" & i & ") & ".width /fixX )*(i-1) + 20*(i-1))*fixX
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Left=(int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX )*3d+40d+10d+(__main_genbutton.Width/fixX )+(__main_lblbonus.Width/fixX )))/2d+(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX )*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-1d)+20d*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-1d))*fixX);
//c ** 216 Next i
}

//c ** 217 For i = 4 To 6 Step 1
var__main_i="4";
// Same formula with i - 4, so palla4 to palla6 sit exactly below palla1 to palla3.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 218 " & FixRuntimeControlName(palla" & i & ") & ".Top = 125 * fixY
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top=((int)(125d*fixY));
//c ** 219 " & FixRuntimeControlName(palla" & i & ") & ".Left = ((System.Windows.Forms.Screen.PrimaryScreen.bounds.Width/fixX -((" & FixRuntimeControlName(palla" & i & ") & ".width /fixX) *3 + 40 + 10 + (genbutton.width /fixX) + (lblbonus.width /fixX)))/2 + (" & FixRuntimeControlName(palla" & i & ") & ".width /fixX )*(i-4) + 20*(i-4))*fixX
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Left=(int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX )*3d+40d+10d+(__main_genbutton.Width/fixX )+(__main_lblbonus.Width/fixX )))/2d+(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX )*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-4d)+20d*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-4d))*fixX);
//c ** 220 Next i
}

//c ** 222 imagebutton1.Top = 164 * fixY
__main_imagebutton1.Top=((int)(164d*fixY));

//c ** 223 imagebutton1.Left = ((System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX) -(imagebutton1.width /fixX) - 10 - (genbutton.width /fixX))/2*fixX
__main_imagebutton1.Left=((int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX ))-__main_imagebutton1.Width/fixX -10d-(__main_genbutton.Width/fixX ))/2d*fixX));

//c ** 224 lblbonus.Top = palla1.Top /fixY * fixY
__main_lblbonus.Top=((int)((__main_palla1.Top/fixY )*fixY));

//c ** 225 lblbonus.Left = (palla3.Left/fixX +palla3.Width/fixX +10)*fixX
__main_lblbonus.Left=((int)(((__main_palla3.Left/fixX )+(__main_palla3.Width/fixX )+10d)*fixX));

//c ** 226 pallabonus.Left = (lblbonus.Left/fixX + (lblbonus.Width/fixX -pallabonus.Width/fixX)/2)*fixX
__main_pallabonus.Left=((int)(((__main_lblbonus.Left/fixX )+((__main_lblbonus.Width/fixX )-__main_pallabonus.Width/fixX )/2d)*fixX));

//c ** 227 pallabonus.Top = (lblbonus.Top/fixY + lblbonus.Height /fixY -5)*fixY
__main_pallabonus.Top=((int)(((__main_lblbonus.Top/fixY )+__main_lblbonus.Height/fixY -5d)*fixY));

//c ** 229 genbutton.Top = 50 * fixY
__main_genbutton.Top=((int)(50d*fixY));

//c ** 230 genbutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - 5 -genbutton.width /fixX   ) * fixX
__main_genbutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-5d-(__main_genbutton.Width/fixX ))*fixX));

//c ** 231 optbutton.Top = (genbutton.Top /fixY + genbutton.height/fixY )*fixY
__main_optbutton.Top=((int)(((__main_genbutton.Top/fixY )+__main_genbutton.Height/fixY )*fixY));

//c ** 232 optbutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - 5 -optbutton.width /fixX   ) * fixX
__main_optbutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-5d-(__main_optbutton.Width/fixX ))*fixX));

//c ** 233 infobutton.Top = (optbutton.Top /fixY + optbutton.height/fixY )*fixY
__main_infobutton.Top=((int)(((__main_optbutton.Top/fixY )+__main_optbutton.Height/fixY )*fixY));

//c ** 234 infobutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - 5 -infobutton.width /fixX   ) * fixX
__main_infobutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-5d-(__main_infobutton.Width/fixX ))*fixX));

//c ** 235 closebutton.Top = (infobutton.Top /fixY + infobutton.height/fixY )*fixY
__main_closebutton.Top=((int)(((__main_infobutton.Top/fixY )+__main_infobutton.Height/fixY )*fixY));

//c ** 236 closebutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - 5 -closebutton.width /fixX   ) * fixX
__main_closebutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-5d-(__main_closebutton.Width/fixX ))*fixX));

//c ** 238 label1.Top = 70 * fixY
__main_label1.Top=((int)(70d*fixY));

//c ** 239 label1.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label1.width /fixX ) / 2 * fixX
__main_label1.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label1.Width/fixX )/2d*fixX));

//c ** 240 label2.Top = 100 * fixY
__main_label2.Top=((int)(100d*fixY));

//c ** 241 label2.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label2.width /fixX ) / 2 * fixX
__main_label2.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label2.Width/fixX )/2d*fixX));

//c ** 243 label3.Top = 70 * fixY
__main_label3.Top=((int)(70d*fixY));

//c ** 244 label3.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label3.width /fixX ) / 2 * fixX
__main_label3.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label3.Width/fixX )/2d*fixX));

//c ** 246 eurbutton.Top = 130 * fixY
__main_eurbutton.Top=((int)(130d*fixY));

//c ** 247 eurbutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - (eurbutton.width /fixX * 2+ 1)) / 2 * fixX
__main_eurbutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-((__main_eurbutton.Width/fixX )*2d+1d))/2d*fixX));

//c ** 248 dolbutton.Top = 130 * fixY
__main_dolbutton.Top=((int)(130d*fixY));

//c ** 249 dolbutton.Left = (eurbutton.Left/fixX + 1 + eurbutton.width/fixX) * fixX
__main_dolbutton.Left=((int)(((__main_eurbutton.Left/fixX )+1d+(__main_eurbutton.Width/fixX ))*fixX));

//c ** 250 exitbutton.Top = 170 * fixY
__main_exitbutton.Top=((int)(170d*fixY));

//c ** 251 exitbutton.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - exitbutton.width /fixX ) / 2 * fixX
__main_exitbutton.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_exitbutton.Width/fixX )/2d*fixX));

//c ** 253 label5.Top = 70 * fixY
__main_label5.Top=((int)(70d*fixY));

//c ** 254 label5.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label5.width /fixX ) / 2 * fixX
__main_label5.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label5.Width/fixX )/2d*fixX));

//c ** 255 label4.Left = 5 * fixX
__main_label4.Left=((int)(5d*fixX));

//c ** 256 label4.Top = (label5.Top /fixY + label5.height/fixY )*fixY
__main_label4.Top=((int)(((__main_label5.Top/fixY )+__main_label5.Height/fixY )*fixY));

//c ** 258 txtmax.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -txtmax.width /fixX ) / 2 * fixX
__main_txtmax.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_txtmax.Width/fixX )/2d*fixX));

//c ** 259 btnmaxup.Left = (txtmax.Left /fixX  + txtmax.width /fixX + 2) * fixX
__main_btnmaxup.Left=((int)(((__main_txtmax.Left/fixX )+__main_txtmax.Width/fixX +2d)*fixX));

//c ** 260 btnmaxdown.Left = (btnmaxup.Left /fixX   ) * fixX
__main_btnmaxdown.Left=((int)(((__main_btnmaxup.Left/fixX ))*fixX));

//c ** 261 btnmaxup.Top = (label5.Top /fixY + label5.height/fixY )*fixY
__main_btnmaxup.Top=((int)(((__main_label5.Top/fixY )+__main_label5.Height/fixY )*fixY));

//c ** 262 btnmaxdown.Top = (btnmaxup.Top/fixY  + btnmaxup.height/fixY )*fixY
__main_btnmaxdown.Top=((int)(((__main_btnmaxup.Top/fixY )+__main_btnmaxup.Height/fixY )*fixY));

//c ** 263 txtmax.Top = (btnmaxup.Top/fixY  + (btnmaxup.height/fixY  * 2 - txtmax.Height /fixY ) / 2) * fixY
__main_txtmax.Top=((int)(((__main_btnmaxup.Top/fixY )+(__main_btnmaxup.Height/fixY *2d-__main_txtmax.Height/fixY )/2d)*fixY));

//c ** 265 chkbonus.Left = 5 * fixX
__main_chkbonus.Left=((int)(5d*fixX));

//c ** 266 txtbonmax.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -txtbonmax.width /fixX ) / 2 * fixX
__main_txtbonmax.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_txtbonmax.Width/fixX )/2d*fixX));

//c ** 267 btnbonup.Left = (txtbonmax.Left /fixX  + txtbonmax.width /fixX + 2) * fixX
__main_btnbonup.Left=((int)(((__main_txtbonmax.Left/fixX )+__main_txtbonmax.Width/fixX +2d)*fixX));

//c ** 268 btnbondown.Left = (btnbonup.Left /fixX   ) * fixX
__main_btnbondown.Left=((int)(((__main_btnbonup.Left/fixX ))*fixX));

//c ** 269 btnbonup.Top = (btnmaxdown.Top/fixY  + btnmaxdown.height/fixY +10 ) * fixY
__main_btnbonup.Top=((int)(((__main_btnmaxdown.Top/fixY )+__main_btnmaxdown.Height/fixY +10d)*fixY));

//c ** 270 btnbondown.Top = (btnbonup.Top/fixY  + btnbonup.height/fixY )*fixY
__main_btnbondown.Top=((int)(((__main_btnbonup.Top/fixY )+__main_btnbonup.Height/fixY )*fixY));

//c ** 271 txtbonmax.Top = (btnbonup.Top/fixY  + (btnbonup.height/fixY  * 2 - txtbonmax.Height /fixY ) / 2) * fixY
__main_txtbonmax.Top=((int)(((__main_btnbonup.Top/fixY )+(__main_btnbonup.Height/fixY *2d-__main_txtbonmax.Height/fixY )/2d)*fixY));

//c ** 272 chkbonus.Top = (txtbonmax.Top /fixY ) * fixY
__main_chkbonus.Top=((int)(((__main_txtbonmax.Top/fixY ))*fixY));

return "";
}catch (Exception e1){
ShowError(e1,"_main_landscape");
return "";
}
} // ** _main_landscape
/// <summary>
/// Sets absolute positions for a narrow screen. It then calls schermowide when the usable height
/// (height - 52*scaleY)/fixY exceeds 320, for example 588 on a 640-pixel screen with both factors
/// at 1. schermowide shifts controls relative to the values set here, so this method must run
/// completely before it.
/// </summary>
private string __main_portrait(){
string var__main_i="";
// The tab bar is one fixed row at top 250 with left edges 15, 71, 128 and 185. The options page
// stacks label5, label4, the txtmax pair, chkbonus and the bonus pair, each placed from the one
// above it.
try{
//c ** 278 form1.MyBitmap = GetBitmapFromString(gfx\sfondo.jpg)
__main_form1.MyBitmap=Other.GetBitmapFromString(@"gfx\sfondo.jpg");

//c ** 279 For i = 1 To 3 Step 1
var__main_i="1";
// Balls sit at 22 + (width + 30) * column. With 45-wide balls that gives 22, 97 and 172, the same
// as the design positions in initialize. The top row is at 80 and the bottom row at 135.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (3d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 280 " & FixRuntimeControlName(palla" & i & ") & ".Top = 80 * fixY
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top=((int)(80d*fixY));
//c ** 281 " & FixRuntimeControlName(palla" & i & ") & ".Left = (22 +(" & FixRuntimeControlName(palla" & i & ") & ".width /fixX )*(i-1) + 30*(i-1) )*fixX
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Left=((int)((22d+((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX ))*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-1d)+30d*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-1d))*fixX));
//c ** 282 Next i
}

//c ** 283 For i = 4 To 6 Step 1
var__main_i="4";
// Uses i - 4, so the bottom row lines up under the top row.
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 284 " & FixRuntimeControlName(palla" & i & ") & ".Top = 135 * fixY
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top=((int)(135d*fixY));
//c ** 285 " & FixRuntimeControlName(palla" & i & ") & ".Left = (22 +(" & FixRuntimeControlName(palla" & i & ") & ".width /fixX )*(i-4) + 30*(i-4) )*fixX
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Left=((int)((22d+((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Width/fixX ))*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-4d)+30d*((var__main_i=="" ? 0d:double.Parse(var__main_i,cul))-4d))*fixX));
//c ** 286 Next i
}

//c ** 287 imagebutton1.Top = 185 *fixY
__main_imagebutton1.Top=((int)(185d*fixY));

//c ** 288 imagebutton1.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -(imagebutton1.width /fixX ) )/2 * fixX
__main_imagebutton1.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-(__main_imagebutton1.Width/fixX ))/2d*fixX));

//c ** 289 lblbonus.Top = (palla6.Top/fixY + palla6.Height/fixY)*fixY
__main_lblbonus.Top=((int)(((__main_palla6.Top/fixY )+__main_palla6.Height/fixY )*fixY));

//c ** 290 lblbonus.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX - lblbonus.Width /fixX)*fixX
__main_lblbonus.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_lblbonus.Width/fixX )*fixX));

//c ** 291 pallabonus.Top = (lblbonus.Top/fixY + lblbonus.Height/fixY -5)*fixY
__main_pallabonus.Top=((int)(((__main_lblbonus.Top/fixY )+__main_lblbonus.Height/fixY -5d)*fixY));

//c ** 292 pallabonus.Left = (lblbonus.Left/fixX + (lblbonus.Width/fixX -pallabonus.Width/fixX)/2)*fixX
__main_pallabonus.Left=((int)(((__main_lblbonus.Left/fixX )+((__main_lblbonus.Width/fixX )-__main_pallabonus.Width/fixX )/2d)*fixX));

//c ** 294 genbutton.Top = 250 * fixY
__main_genbutton.Top=((int)(250d*fixY));

//c ** 295 genbutton.Left = 15 *fixX
__main_genbutton.Left=((int)(15d*fixX));

//c ** 296 optbutton.Top = 250 * fixY
__main_optbutton.Top=((int)(250d*fixY));

//c ** 297 optbutton.Left = 71 * fixX
__main_optbutton.Left=((int)(71d*fixX));

//c ** 298 infobutton.Top = 250 * fixY
__main_infobutton.Top=((int)(250d*fixY));

//c ** 299 infobutton.Left = 128 * fixX
__main_infobutton.Left=((int)(128d*fixX));

//c ** 300 closebutton.Top = 250 * fixY
__main_closebutton.Top=((int)(250d*fixY));

//c ** 301 closebutton.Left = 185 *fixX
__main_closebutton.Left=((int)(185d*fixX));

//c ** 303 label1.Top = 80 * fixY
__main_label1.Top=((int)(80d*fixY));

//c ** 304 label1.Left = 5 * fixX
__main_label1.Left=((int)(5d*fixX));

//c ** 305 label2.Top = 110 * fixY
__main_label2.Top=((int)(110d*fixY));

//c ** 306 label2.Left = 5 * fixX
__main_label2.Left=((int)(5d*fixX));

//c ** 308 label3.Top = 80 * fixY
__main_label3.Top=((int)(80d*fixY));

//c ** 309 label3.Left = 5 * fixX
__main_label3.Left=((int)(5d*fixX));

//c ** 311 eurbutton.Top = 160 * fixY
__main_eurbutton.Top=((int)(160d*fixY));

//c ** 312 eurbutton.Left = 77 * fixX
__main_eurbutton.Left=((int)(77d*fixX));

//c ** 313 dolbutton.Top = 160 * fixY
__main_dolbutton.Top=((int)(160d*fixY));

//c ** 314 dolbutton.Left = 120 * fixX
__main_dolbutton.Left=((int)(120d*fixX));

//c ** 315 exitbutton.Top = 200 * fixY
__main_exitbutton.Top=((int)(200d*fixY));

//c ** 316 exitbutton.Left = 77 * fixX
__main_exitbutton.Left=((int)(77d*fixX));

//c ** 318 label5.Top = 75 * fixY
__main_label5.Top=((int)(75d*fixY));

//c ** 319 label5.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label5.width /fixX ) / 2 * fixX
__main_label5.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label5.Width/fixX )/2d*fixX));

//c ** 320 label4.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -label4.width /fixX ) / 2 * fixX
__main_label4.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_label4.Width/fixX )/2d*fixX));

//c ** 321 label4.Top = (label5.Top /fixY + label5.height /fixY + 5)*fixY
__main_label4.Top=((int)(((__main_label5.Top/fixY )+__main_label5.Height/fixY +5d)*fixY));

//c ** 323 txtmax.Left = (System.Windows.Forms.Screen.PrimaryScreen.bounds.Width /fixX -txtmax.width /fixX ) / 2 * fixX
__main_txtmax.Left=((int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX )-__main_txtmax.Width/fixX )/2d*fixX));

//c ** 324 btnmaxup.Left = (label4.Left /fixX  + label4.width /fixX - btnmaxup.width /fixX) * fixX
__main_btnmaxup.Left=((int)(((__main_label4.Left/fixX )+__main_label4.Width/fixX -__main_btnmaxup.Width/fixX )*fixX));

//c ** 325 btnmaxdown.Left = (btnmaxup.Left /fixX   ) * fixX
__main_btnmaxdown.Left=((int)(((__main_btnmaxup.Left/fixX ))*fixX));

//c ** 326 btnmaxup.Top = (label4.Top /fixY + label4.height /fixY + 2)*fixY
__main_btnmaxup.Top=((int)(((__main_label4.Top/fixY )+__main_label4.Height/fixY +2d)*fixY));

//c ** 327 btnmaxdown.Top = (btnmaxup.Top/fixY  + btnmaxup.height/fixY )*fixY
__main_btnmaxdown.Top=((int)(((__main_btnmaxup.Top/fixY )+__main_btnmaxup.Height/fixY )*fixY));

//c ** 328 txtmax.Top = (btnmaxup.Top/fixY  + (btnmaxup.height/fixY  * 2 - txtmax.Height /fixY ) / 2) * fixY
__main_txtmax.Top=((int)(((__main_btnmaxup.Top/fixY )+(__main_btnmaxup.Height/fixY *2d-__main_txtmax.Height/fixY )/2d)*fixY));

//c ** 329 chkbonus.Top = (btnmaxdown.Top/fixY + btnmaxdown.height/fixY)*fixY
__main_chkbonus.Top=((int)(((__main_btnmaxdown.Top/fixY )+__main_btnmaxdown.Height/fixY )*fixY));

//c ** 330 chkbonus.Left = 10 * fixX
__main_chkbonus.Left=((int)(10d*fixX));

//c ** 331 btnbonup.Top = (chkbonus.Top/fixY + chkbonus.height/fixY + -3)*fixY
__main_btnbonup.Top=((int)(((__main_chkbonus.Top/fixY )+__main_chkbonus.Height/fixY -3d)*fixY));

//c ** 332 btnbondown.Top = (btnbonup.Top /fixY  + btnbonup.height/fixY )*fixY
__main_btnbondown.Top=((int)(((__main_btnbonup.Top/fixY )+__main_btnbonup.Height/fixY )*fixY));

//c ** 333 btnbonup.Left = (btnmaxup.Left/fixX  )*fixX
__main_btnbonup.Left=((int)(((__main_btnmaxup.Left/fixX ))*fixX));

//c ** 334 btnbondown.Left = (btnmaxdown.Left  /fixX)*fixX
__main_btnbondown.Left=((int)(((__main_btnmaxdown.Left/fixX ))*fixX));

//c ** 335 txtbonmax.Top = (btnbonup.Top /fixY + ((btnbonup.height/fixY) * 2 - txtbonmax.Height /fixY )/2 + 0)*fixY
__main_txtbonmax.Top=((int)(((__main_btnbonup.Top/fixY )+(__main_btnbonup.Height/fixY *2d-__main_txtbonmax.Height/fixY )/2d+0d)*fixY));

//c ** 336 txtbonmax.Left = (txtmax.Left/fixX )*fixX
__main_txtbonmax.Left=((int)(((__main_txtmax.Left/fixX ))*fixX));

//c ** 338 If (System.Windows.Forms.Screen.PrimaryScreen.bounds.Height -52*scaleY )/fixY > 320 Then
if ((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height -52d*scaleY)/fixY)>320d)){
//c ** 339 Call schermowide
__main_schermowide();

//c ** 341 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_portrait");
return "";
}
} // ** _main_portrait
/// <summary>
/// Moves controls down by fixed amounts from where they are now: balls 30, the generate button and
/// bonus controls 40, the tab bar 80, info and donation items 50, settings 15. This is not
/// idempotent, because calling it twice shifts everything twice. It must follow a call to
/// __main_portrait, which restores the absolute positions first.
/// </summary>
private string __main_schermowide(){
string var__main_i="";
try{
//c ** 346 For i = 1 To 6 Step 1
var__main_i="1";
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 347 " & FixRuntimeControlName(palla" & i & ") & ".Top = (" & FixRuntimeControlName(palla" & i & ") & ".Top/fixY + 30)*fixY
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top=((int)(((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Top/fixY )+30d)*fixY));
//c ** 348 Next i
}

//c ** 349 imagebutton1.Top = (imagebutton1.Top/fixY  +40)*fixY
__main_imagebutton1.Top=((int)(((__main_imagebutton1.Top/fixY )+40d)*fixY));

//c ** 350 lblbonus.Top = (lblbonus.Top/fixY +40)*fixY
__main_lblbonus.Top=((int)(((__main_lblbonus.Top/fixY )+40d)*fixY));

//c ** 351 pallabonus.Top = (pallabonus.Top/fixY +40)*fixY
__main_pallabonus.Top=((int)(((__main_pallabonus.Top/fixY )+40d)*fixY));

//c ** 353 genbutton.Top = (genbutton.Top /fixY +80) * fixY
__main_genbutton.Top=((int)(((__main_genbutton.Top/fixY )+80d)*fixY));

//c ** 354 optbutton.Top = (optbutton.Top /fixY +80) * fixY
__main_optbutton.Top=((int)(((__main_optbutton.Top/fixY )+80d)*fixY));

//c ** 355 infobutton.Top = (infobutton.Top /fixY +80) * fixY
__main_infobutton.Top=((int)(((__main_infobutton.Top/fixY )+80d)*fixY));

//c ** 356 closebutton.Top = (closebutton.Top /fixY +80) * fixY
__main_closebutton.Top=((int)(((__main_closebutton.Top/fixY )+80d)*fixY));

//c ** 358 label1.Top = (label1.Top /fixY +50) * fixY
__main_label1.Top=((int)(((__main_label1.Top/fixY )+50d)*fixY));

//c ** 359 label2.Top = (label2.Top /fixY +50) * fixY
__main_label2.Top=((int)(((__main_label2.Top/fixY )+50d)*fixY));

//c ** 361 label3.Top = (label3.Top /fixY +50) * fixY
__main_label3.Top=((int)(((__main_label3.Top/fixY )+50d)*fixY));

//c ** 362 eurbutton.Top = (eurbutton.Top /fixY +50) * fixY
__main_eurbutton.Top=((int)(((__main_eurbutton.Top/fixY )+50d)*fixY));

//c ** 363 dolbutton.Top = (dolbutton.Top /fixY +50) * fixY
__main_dolbutton.Top=((int)(((__main_dolbutton.Top/fixY )+50d)*fixY));

//c ** 364 exitbutton.Top = (exitbutton.Top /fixY +50) * fixY
__main_exitbutton.Top=((int)(((__main_exitbutton.Top/fixY )+50d)*fixY));

//c ** 366 label5.Top = (label5.Top /fixY +15) * fixY
__main_label5.Top=((int)(((__main_label5.Top/fixY )+15d)*fixY));

//c ** 367 label4.Top = (label4.Top /fixY +15) * fixY
__main_label4.Top=((int)(((__main_label4.Top/fixY )+15d)*fixY));

//c ** 368 btnmaxup.Top = (btnmaxup.Top /fixY +15) * fixY
__main_btnmaxup.Top=((int)(((__main_btnmaxup.Top/fixY )+15d)*fixY));

//c ** 369 btnmaxdown.Top = (btnmaxdown.Top /fixY +15) * fixY
__main_btnmaxdown.Top=((int)(((__main_btnmaxdown.Top/fixY )+15d)*fixY));

//c ** 370 txtmax.Top = (txtmax.Top /fixY +15) * fixY
__main_txtmax.Top=((int)(((__main_txtmax.Top/fixY )+15d)*fixY));

//c ** 371 chkbonus.Top = (chkbonus.Top /fixY +15) * fixY
__main_chkbonus.Top=((int)(((__main_chkbonus.Top/fixY )+15d)*fixY));

//c ** 372 btnbonup.Top = (btnbonup.Top /fixY +15) * fixY
__main_btnbonup.Top=((int)(((__main_btnbonup.Top/fixY )+15d)*fixY));

//c ** 373 btnbondown.Top = (btnbondown.Top /fixY +15) * fixY
__main_btnbondown.Top=((int)(((__main_btnbondown.Top/fixY )+15d)*fixY));

//c ** 374 txtbonmax.Top = (txtbonmax.Top /fixY +15) * fixY
__main_txtbonmax.Top=((int)(((__main_txtbonmax.Top/fixY )+15d)*fixY));

return "";
}catch (Exception e1){
ShowError(e1,"_main_schermowide");
return "";
}
} // ** _main_schermowide
/// <summary>
/// Switches to the draw page. It resets the other tab bitmaps and hides all but the tabs, then
/// shows the six balls, the generate button and, if bonus is checked, the bonus ball and its label.
/// It also saves the settings, so values changed on the options page are written when leaving it
/// this way.
/// </summary>
private string __main_genbutton_click(){
string var__main_i="";
try{
//c ** 380 Call deseleziona(Right(sender,Len(sender)-1))
__main_deseleziona(Other.UnfixModuleName(sender.Substring(1,sender.Length-(1))));

//c ** 381 Call nascondi
__main_nascondi();

//c ** 382 genbutton.MyBitmap = GetBitmapFromString(gfx\gen_sel.png)
__main_genbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\gen_sel.png");

//c ** 383 For i = 1 To 6 Step 1
var__main_i="1";
for(double d__main_i=var__main_i=="" ? 0d:double.Parse(var__main_i,cul);d__main_i <= (6d); d__main_i=d__main_i+1d){
var__main_i=d__main_i.ToString(cul);
//c ** 384 " & FixRuntimeControlName(palla" & i & ") & ".Visible =true
((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName(@"palla"+var__main_i+@"",@"main").ToLower(cul)]).Visible= true;
//c ** 385 Next i
}

//c ** 386 imagebutton1.Visible =true
__main_imagebutton1.Visible= true;

//c ** 387 If chkbonus.Checked = true
if (__main_chkbonus.Checked){
//c ** 388 pallabonus.Visible =true
__main_pallabonus.Visible= true;

//c ** 389 lblbonus.Visible =true
__main_lblbonus.Visible= true;

//c ** 390 End If
}
//c ** 391 Call scrivi
__main_scrivi();

return "";
}catch (Exception e1){
ShowError(e1,"_main_genbutton_click");
return "";
}
} // ** _main_genbutton_click
/// <summary>
/// Shows label1 and label2, whose text app_start set. Nothing is saved here.
/// </summary>
private string __main_infobutton_click(){
try{
//c ** 394 Call deseleziona(Right(sender,Len(sender)-1))
__main_deseleziona(Other.UnfixModuleName(sender.Substring(1,sender.Length-(1))));

//c ** 395 Call nascondi
__main_nascondi();

//c ** 396 infobutton.MyBitmap = GetBitmapFromString(gfx\info_sel.png)
__main_infobutton.MyBitmap=Other.GetBitmapFromString(@"gfx\info_sel.png");

//c ** 397 label1.Visible =true
__main_label1.Visible= true;

//c ** 398 label2.Visible =true
__main_label2.Visible= true;

//c ** 399 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_infobutton_click");
return "";
}
} // ** _main_infobutton_click
/// <summary>
/// Shows the donation page. label3 is centred and filled each time the page opens, and the settings
/// are saved.
/// </summary>
private string __main_closebutton_click(){
try{
//c ** 404 Call deseleziona(Right(sender,Len(sender)-1))
__main_deseleziona(Other.UnfixModuleName(sender.Substring(1,sender.Length-(1))));

//c ** 405 Call nascondi
__main_nascondi();

//c ** 406 closebutton.MyBitmap = GetBitmapFromString(gfx\close_sel.png)
__main_closebutton.MyBitmap=Other.GetBitmapFromString(@"gfx\close_sel.png");

//c ** 407 eurbutton.Visible =true
__main_eurbutton.Visible= true;

//c ** 408 dolbutton.Visible =true
__main_dolbutton.Visible= true;

//c ** 409 exitbutton.Visible =true
__main_exitbutton.Visible= true;

//c ** 410 main_flb1.TextAlignment(label3,main_flb1.alCenter)

__main_flb1.TextAlignment(CEnhancedObject.GetControlStringOrRef(@"main",@"label3") as Control,(int)__main_flb1.alCenter);

//c ** 411 label3.Text = The++app++gave++you++the++right++numbers++Why++not++share++the++loot++?
__main_label3.Text=@"The app gave you the right numbers? Why not share the loot?";

//c ** 412 label3.Visible =true
__main_label3.Visible= true;

//c ** 413 Call scrivi
__main_scrivi();

//c ** 414 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_closebutton_click");
return "";
}
} // ** _main_closebutton_click
/// <summary>
/// Puts the unselected bitmap on the three tab buttons other than the one that raised the event.
/// That button is read from the sender field with its first character dropped. An unknown name
/// leaves all bitmaps as they are. Each caller then sets the selected bitmap on its own button.
/// </summary>
private string __main_deseleziona(string var_sender){
try{
//c ** 419 Bool_Trova = false
bool b__main_bool_trova = false;
//c ** 418 Selectx = Right(sender,Len(sender)-1)
string var__main_selectx=Other.UnfixModuleName(sender.Substring(1,sender.Length-(1)));
//c ** 420 Do
do{
//c ** 421 Select Case Selectx
switch(var__main_selectx){
//c ** 422 Case genbutton
case @"genbutton":
//c ** 423 infobutton.MyBitmap = GetBitmapFromString(gfx\info.png)
__main_infobutton.MyBitmap=Other.GetBitmapFromString(@"gfx\info.png");

//c ** 424 closebutton.MyBitmap = GetBitmapFromString(gfx\close.png)
__main_closebutton.MyBitmap=Other.GetBitmapFromString(@"gfx\close.png");

//c ** 425 optbutton.MyBitmap = GetBitmapFromString(gfx\opt.png)
__main_optbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\opt.png");

//c ** 426 Bool_Trova = true
b__main_bool_trova = true;
// break leaves only the switch. bool_trova ends the do loop.
break;
//c ** 427 Case infobutton
case @"infobutton":
//c ** 428 genbutton.MyBitmap = GetBitmapFromString(gfx\gen.png)
__main_genbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\gen.png");

//c ** 429 closebutton.MyBitmap = GetBitmapFromString(gfx\close.png)
__main_closebutton.MyBitmap=Other.GetBitmapFromString(@"gfx\close.png");

//c ** 430 optbutton.MyBitmap = GetBitmapFromString(gfx\opt.png)
__main_optbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\opt.png");

//c ** 431 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 432 Case closebutton
case @"closebutton":
//c ** 433 genbutton.MyBitmap = GetBitmapFromString(gfx\gen.png)
__main_genbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\gen.png");

//c ** 434 infobutton.MyBitmap = GetBitmapFromString(gfx\info.png)
__main_infobutton.MyBitmap=Other.GetBitmapFromString(@"gfx\info.png");

//c ** 435 optbutton.MyBitmap = GetBitmapFromString(gfx\opt.png)
__main_optbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\opt.png");

//c ** 436 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 437 Case optbutton
case @"optbutton":
//c ** 438 genbutton.MyBitmap = GetBitmapFromString(gfx\gen.png)
__main_genbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\gen.png");

//c ** 439 infobutton.MyBitmap = GetBitmapFromString(gfx\info.png)
__main_infobutton.MyBitmap=Other.GetBitmapFromString(@"gfx\info.png");

//c ** 440 closebutton.MyBitmap = GetBitmapFromString(gfx\close.png)
__main_closebutton.MyBitmap=Other.GetBitmapFromString(@"gfx\close.png");

//c ** 441 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 442 End Select
}
//c ** 443 If (Bool_Trova = false) Then
if (((!b__main_bool_trova))){
// A non-matching, non-empty name leaves here. Without this break, bool_trova would stay false and
// the loop would never end. An empty name becomes "0", passes through the switch once more and
// then leaves here.
if (var__main_selectx!=@"") break;
//c ** 444 Selectx	= "0"
var__main_selectx = @"0";
//c ** 445 End If
}
//c ** 446 Loop Until Bool_Trova = true
}while (!b__main_bool_trova);
return "";
}catch (Exception e1){
ShowError(e1,"_main_deseleziona");
return "";
}
} // ** _main_deseleziona
/// <summary>
/// Hides every control that GetControls returns for Form1, except the four tab buttons genbutton,
/// infobutton, closebutton and optbutton, which are set visible. Each page handler calls this first
/// and then shows only its own controls. Any control a handler does not show again stays hidden.
/// </summary>
private string __main_nascondi(){
string var__main_ff="";
string var__main_control_name="";
string var__main_selectx="";
try{
//c ** 451 names = GetControls(main,Form1)
var__main_names=Other.GetControls(@"main",@"Form1");

//c ** 453 For ff = 0 To names.Length -1 Step 1
var__main_ff="0";
// With an empty names array the loop body never runs and nothing changes.
for(double d__main_ff=var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul);d__main_ff <= (var__main_names.GetLength(0)-1d); d__main_ff=d__main_ff+1d){
var__main_ff=d__main_ff.ToString(cul);
//c ** 454 Bool_Trova = false
bool b__main_bool_trova = false;
//c ** 455 Control_Name  = "_" & FixRuntimeControlName(names[ff]) & ""
var__main_control_name=((IEnhancedControl)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).propName;

//c ** 456 Selectx = Right(Control_Name,Len(Control_Name)-1)
var__main_selectx=Other.UnfixModuleName(var__main_control_name.Substring(1,var__main_control_name.Length-(1)));

//c ** 457 Do
do{
//c ** 458 Select Case Selectx
switch(var__main_selectx){
//c ** 459 Case genbutton
case @"genbutton":
//c ** 460 " & FixRuntimeControlName(names[ff]) & ".Visible =true
((Control)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).Visible= true;
//c ** 461 Bool_Trova = true
b__main_bool_trova = true;
// break leaves only the switch. The do loop ends because bool_trova is now true.
break;
//c ** 462 Case infobutton
case @"infobutton":
//c ** 463 " & FixRuntimeControlName(names[ff]) & ".Visible =true
((Control)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).Visible= true;
//c ** 464 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 465 Case closebutton
case @"closebutton":
//c ** 466 " & FixRuntimeControlName(names[ff]) & ".Visible =true
((Control)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).Visible= true;
//c ** 467 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 468 Case optbutton
case @"optbutton":
//c ** 469 " & FixRuntimeControlName(names[ff]) & ".Visible =true
((Control)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).Visible= true;
//c ** 470 Bool_Trova = true
b__main_bool_trova = true;
break;
//c ** 471 End Select
}
//c ** 472 If (Bool_Trova = false) Then
if (((!b__main_bool_trova))){
// A control whose name reduces to "" matches no case. It is renamed "0" so the next pass of the do
// loop hides it. Each control therefore takes at most two passes.
if (var__main_selectx==@""){
var__main_selectx=@"0";
}else{
//c ** 473 " & FixRuntimeControlName(names[ff]) & ".Visible = false
((Control)htControls["_"+Other.FixRuntimeControlName(var__main_names[(int)(var__main_ff=="" ? 0d:double.Parse(var__main_ff,cul))] ?? "","main").ToLower(cul)]).Visible= false;
//c ** 474 Bool_Trova = true
b__main_bool_trova = true;
}
//c ** 476 End If
}
//c ** 477 Loop Until Bool_Trova = true
}while (!b__main_bool_trova);
//c ** 479 Next ff
}

//c ** 480 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_nascondi");
return "";
}
} // ** _main_nascondi
/// <summary>
/// Opens the donation link through Other.Shell. It differs from dolbutton only in the currency code
/// inside the link.
/// </summary>
private string __main_eurbutton_click(){
string var__main_link="";
try{
//c ** 486 link =":MSPIE"
var__main_link=@":MSPIE";

//c ** 487 Call Shell(link, donation page in EUR)
Other.Shell(var__main_link,@"https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=PAYPAL_BUTTON_ID&lc=GB&item_name=WMLottoSix&currency_code=EUR&bn=PP%2dDonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted");

return "";
}catch (Exception e1){
ShowError(e1,"_main_eurbutton_click");
return "";
}
} // ** _main_eurbutton_click
/// <summary>
/// Closes mainForm when one is set. Otherwise CloseProgram stops timers, closes streams and
/// disposes controls directly.
/// </summary>
private string __main_exitbutton_click(){
try{
//c ** 496 programma.mainform.Close
if (mainForm!=null){mainForm.Close();}
else{
CloseProgram();
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_exitbutton_click");
return "";
}
} // ** _main_exitbutton_click
private string __main_dolbutton_click(){
string var__main_link="";
try{
//c ** 508 link =":MSPIE"
var__main_link=@":MSPIE";

//c ** 509 Call Shell(link, donation page in USD)
Other.Shell(var__main_link,@"https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=PAYPAL_BUTTON_ID&lc=GB&item_name=WMLottoSix&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted");

return "";
}catch (Exception e1){
ShowError(e1,"_main_dolbutton_click");
return "";
}
} // ** _main_dolbutton_click
/// <summary>
/// Shows the settings page. Whether the bonus pair is enabled follows the checkbox. Nothing is
/// saved here.
/// </summary>
private string __main_optbutton_click(){
try{
//c ** 514 Call deseleziona(Right(sender,Len(sender)-1))
__main_deseleziona(Other.UnfixModuleName(sender.Substring(1,sender.Length-(1))));

//c ** 515 Call nascondi
__main_nascondi();

//c ** 516 optbutton.MyBitmap = GetBitmapFromString(gfx\opt_sel.png)
__main_optbutton.MyBitmap=Other.GetBitmapFromString(@"gfx\opt_sel.png");

//c ** 517 txtmax.Visible =true
__main_txtmax.Visible= true;

//c ** 518 btnmaxup.Visible =true
__main_btnmaxup.Visible= true;

//c ** 519 btnmaxdown.Visible =true
__main_btnmaxdown.Visible= true;

//c ** 520 label4.Visible =true
__main_label4.Visible= true;

//c ** 521 label5.Visible =true
__main_label5.Visible= true;

//c ** 522 chkbonus.Visible =true
__main_chkbonus.Visible= true;

//c ** 523 txtbonmax.Visible =true
__main_txtbonmax.Visible= true;

//c ** 524 btnbonup.Visible =true
__main_btnbonup.Visible= true;

//c ** 525 btnbondown.Visible =true
__main_btnbondown.Visible= true;

//c ** 526 If chkbonus.Checked = true Then
if (__main_chkbonus.Checked){
//c ** 527 txtbonmax.Enabled =true
__main_txtbonmax.Enabled= true;

//c ** 528 btnbonup.Enabled =true
__main_btnbonup.Enabled= true;

//c ** 529 btnbondown.Enabled =true
__main_btnbondown.Enabled= true;

//c ** 530 Else
} else {
//c ** 531 txtbonmax.Enabled =false
__main_txtbonmax.Enabled= false;

//c ** 532 btnbonup.Enabled =false
__main_btnbonup.Enabled= false;

//c ** 533 btnbondown.Enabled =false
__main_btnbondown.Enabled= false;

//c ** 534 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_optbutton_click");
return "";
}
} // ** _main_optbutton_click
/// <summary>
/// Shows the soft keyboard while txtmax has focus; lostfocus hides it again.
/// </summary>
private string __main_txtmax_gotfocus(){
try{
//c ** 537 inputPanel.enabled =true
inputPanel.Enabled= true;

//c ** 538 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtmax_gotfocus");
return "";
}
} // ** _main_txtmax_gotfocus
/// <summary>
/// Checks the text as it stands when the key arrives; num_max is left to lostfocus. any[0] &gt; 31
/// selects printable characters; control keys such as backspace (8) fall outside the check. Once the
/// text has 3 characters, every further printable key is refused through handled, which caps typed
/// input at three digits (999). Below that length, a non-digit printable key raises a message and is
/// refused.
/// </summary>
private string __main_txtmax_keypress(string var__main_any){
string var__main_text="";
try{
//c ** 543 text = txtmax.Text
var__main_text=__main_txtmax.Text; //text

//c ** 545 If text.length >= 3 Then
if (((var__main_text.Length)>=(3d))){
//c ** 546 If any> 31 Then
if (((var__main_any[0])>(31d))){
//c ** 547 txtmax.handled =true
__main_txtmax.handled= true;

//c ** 548 End If
}
//c ** 549 Else
} else {
//c ** 550 If text.length >= 0 And any> 31 Then
if ((((var__main_text.Length)>=(0d))) && ((var__main_any[0])>(31d))){
//c ** 551 If IsNumber(any).ToInteger = false Then
if (!(Other.IsNumber(var__main_any).ToLower(cul)==@"true")){
//c ** 552 MessageBox.Show("You++can++only++insert++numbers,Attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
MessageBox.Show(@"You can only insert numbers","Attention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

//c ** 553 txtmax.handled =true
__main_txtmax.handled= true;

//c ** 554 txtmax.Focus
__main_txtmax.Focus();

//c ** 555 End If
}
//c ** 556 End If
}
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtmax_keypress");
return "";
}
} // ** _main_txtmax_keypress
/// <summary>
/// Upper limit 999: the value steps up only from 998 or below. double.Parse throws on empty or
/// non-numeric text, and ShowError reports it. Example: "49" becomes "50", and "49.7" floors to 49
/// and also becomes "50".
/// </summary>
private string __main_btnmaxup_click(){
try{
//c ** 563 If Math.Floor((Txtmax.Text)) <= 998 Then
if ((Math.Floor(double.Parse(__main_txtmax.Text,cul)))<=(998d)){
//c ** 564 txtmax.Text = Math.Floor((Txtmax.Text)) + 1
__main_txtmax.Text=(Math.Floor(double.Parse(__main_txtmax.Text,cul))+1d).ToString(cul);

//c ** 565 main_num_max =  Math.Floor((Txtmax.Text))
var__main_num_max=Math.Floor(double.Parse(__main_txtmax.Text,cul)).ToString(cul); //main_num_max

//c ** 566 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_btnmaxup_click");
return "";
}
} // ** _main_btnmaxup_click
/// <summary>
/// Lower limit 6: the value steps down only from 7 or more, so the buttons keep num_max at the six
/// distinct values a draw needs.
/// </summary>
private string __main_btnmaxdown_click(){
try{
//c ** 574 If Math.Floor((Txtmax.Text)) >= 7 Then
if ((Math.Floor(double.Parse(__main_txtmax.Text,cul)))>=(7d)){
//c ** 575 txtmax.Text = Math.Floor((Txtmax.Text)) - 1
__main_txtmax.Text=(Math.Floor(double.Parse(__main_txtmax.Text,cul))-1d).ToString(cul);

//c ** 576 main_num_max =  Math.Floor((Txtmax.Text))
var__main_num_max=Math.Floor(double.Parse(__main_txtmax.Text,cul)).ToString(cul); //main_num_max

//c ** 577 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_btnmaxdown_click");
return "";
}
} // ** _main_btnmaxdown_click
/// <summary>
/// Hides the soft keyboard. A number above 6 becomes num_max. A number of 6 or less leaves num_max
/// at its last value while the box keeps what was typed. A non-number resets both to "6". Example:
/// "5" keeps the previous num_max, and "abc" gives 6.
/// </summary>
private string __main_txtmax_lostfocus(){
try{
//c ** 582 inputPanel.enabled = false
inputPanel.Enabled= false;

//c ** 583 If IsNumber(txtmax.Text).ToInteger = true Then
if ((Other.IsNumber(__main_txtmax.Text).ToLower(cul)==@"true")){
//c ** 585 If txtmax.Text <> "" then
if (((this.__main_txtmax.Text!=@""))){
//c ** 586 If Math.Floor((txtmax.Text)) > 6 Then
if (((Math.Floor(double.Parse(__main_txtmax.Text,cul)))>(6d))){
//c ** 587 main_num_max = txtmax.Text
var__main_num_max=__main_txtmax.Text; //main_num_max

//c ** 588 End If
}
//c ** 589 End If
}
//c ** 591 Else
} else {
//c ** 592 txtmax.Text = 6
__main_txtmax.Text=@"6";

//c ** 593 main_num_max = txtmax.Text
var__main_num_max=__main_txtmax.Text; //main_num_max

//c ** 595 End If
}
//c ** 596 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtmax_lostfocus");
return "";
}
} // ** _main_txtmax_lostfocus
/// <summary>
/// bonchk is kept as the string "true" or "false" because it goes to opt.dat as text and comes back
/// through bool.Parse. The bonus pair is enabled only while the box is checked. The bonus ball's
/// own visibility is updated the next time genbutton_click shows the draw page.
/// </summary>
private string __main_chkbonus_click(){
try{
//c ** 600 If chkbonus.Checked = true Then
if (__main_chkbonus.Checked){
//c ** 601 txtbonmax.Enabled =true
__main_txtbonmax.Enabled= true;

//c ** 602 btnbonup.Enabled =true
__main_btnbonup.Enabled= true;

//c ** 603 btnbondown.Enabled =true
__main_btnbondown.Enabled= true;

//c ** 604 main_bonchk = "true"
var__main_bonchk=@"true";

//c ** 605 Else
} else {
//c ** 606 txtbonmax.Enabled =false
__main_txtbonmax.Enabled= false;

//c ** 607 btnbonup.Enabled =false
__main_btnbonup.Enabled= false;

//c ** 608 btnbondown.Enabled =false
__main_btnbondown.Enabled= false;

//c ** 609 main_bonchk = "false"
var__main_bonchk=@"false";

//c ** 610 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_chkbonus_click");
return "";
}
} // ** _main_chkbonus_click
/// <summary>
/// Shows the soft keyboard while txtbonmax has focus; lostfocus hides it again.
/// </summary>
private string __main_txtbonmax_gotfocus(){
try{
//c ** 613 inputPanel.enabled =true
inputPanel.Enabled= true;

//c ** 614 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtbonmax_gotfocus");
return "";
}
} // ** _main_txtbonmax_gotfocus
/// <summary>
/// Same rules as the txtmax handler, applied to txtbonmax.
/// </summary>
private string __main_txtbonmax_keypress(string var__main_any){
string var__main_text="";
try{
//c ** 619 text = txtbonmax.Text
var__main_text=__main_txtbonmax.Text; //text

//c ** 621 If text.length >= 3 Then
if (((var__main_text.Length)>=(3d))){
//c ** 622 If any> 31 Then
if (((var__main_any[0])>(31d))){
//c ** 623 txtbonmax.handled =true
__main_txtbonmax.handled= true;

//c ** 624 End If
}
//c ** 625 Else
} else {
//c ** 626 If text.length >= 0 And any> 31 Then
if ((((var__main_text.Length)>=(0d))) && ((var__main_any[0])>(31d))){
//c ** 627 If IsNumber(any).ToInteger = false Then
if (!(Other.IsNumber(var__main_any).ToLower(cul)==@"true")){
//c ** 628 MessageBox.Show("You++can++only++insert++numbers,Attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
MessageBox.Show(@"You can only insert numbers","Attention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

//c ** 629 txtbonmax.handled =true
__main_txtbonmax.handled= true;

//c ** 630 txtbonmax.Focus
__main_txtbonmax.Focus();

//c ** 631 End If
}
//c ** 632 End If
}
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtbonmax_keypress");
return "";
}
} // ** _main_txtbonmax_keypress
/// <summary>
/// Upper limit 999, as for txtmax.
/// </summary>
private string __main_btnbonup_click(){
try{
//c ** 639 If Math.Floor( (Txtbonmax.Text) ) <= 998 Then
if ((Math.Floor(double.Parse(__main_txtbonmax.Text,cul)))<=(998d)){
//c ** 640 txtbonmax.Text = Math.Floor( (Txtbonmax.Text) ) + 1
__main_txtbonmax.Text=(Math.Floor(double.Parse(__main_txtbonmax.Text,cul))+1d).ToString(cul);

//c ** 641 main_bon_max =  Math.Floor( (Txtbonmax.Text) )
var__main_bon_max=Math.Floor(double.Parse(__main_txtbonmax.Text,cul)).ToString(cul); //main_bon_max

//c ** 642 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_btnbonup_click");
return "";
}
} // ** _main_btnbonup_click
/// <summary>
/// Lower limit 1: the value steps down only from 2, so bon_max stays at least 1 and rnd.Next(1,
/// bon_max + 1) always has a value to return. With bon_max 1 the bonus is always 1.
/// </summary>
private string __main_btnbondown_click(){
try{
//c ** 651 If Math.Floor( (Txtbonmax.Text) ) >= 2 Then
if ((Math.Floor(double.Parse(__main_txtbonmax.Text,cul)))>=(2d)){
//c ** 652 txtbonmax.Text = Math.Floor( (Txtbonmax.Text) )- 1
__main_txtbonmax.Text=(Math.Floor(double.Parse(__main_txtbonmax.Text,cul))-1d).ToString(cul);

//c ** 653 main_bon_max =  Math.Floor( (Txtbonmax.Text) )
var__main_bon_max=Math.Floor(double.Parse(__main_txtbonmax.Text,cul)).ToString(cul); //main_bon_max

//c ** 654 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_btnbondown_click");
return "";
}
} // ** _main_btnbondown_click
/// <summary>
/// A number above 1 becomes bon_max. A number of 1 or less leaves bon_max unchanged. A non-number
/// resets both to "1".
/// </summary>
private string __main_txtbonmax_lostfocus(){
try{
//c ** 659 inputPanel.enabled = false
inputPanel.Enabled= false;

//c ** 660 If IsNumber(txtbonmax.Text).ToInteger = true Then
if ((Other.IsNumber(__main_txtbonmax.Text).ToLower(cul)==@"true")){
//c ** 662 If txtbonmax.Text <> "" then
if (((this.__main_txtbonmax.Text!=@""))){
//c ** 663 If Math.Floor((txtbonmax.Text)) > 1 Then
if (((Math.Floor(double.Parse(__main_txtbonmax.Text,cul)))>(1d))){
//c ** 664 main_bon_max = txtbonmax.Text
var__main_bon_max=__main_txtbonmax.Text; //main_bon_max

//c ** 665 End If
}
//c ** 666 End If
}
//c ** 668 Else
} else {
//c ** 669 txtbonmax.Text = 1
__main_txtbonmax.Text=@"1";

//c ** 670 main_bon_max = txtbonmax.Text
var__main_bon_max=__main_txtbonmax.Text; //main_bon_max

//c ** 672 End If
}
//c ** 673 Return ""
return "";
}catch (Exception e1){
ShowError(e1,"_main_txtbonmax_lostfocus");
return "";
}
} // ** _main_txtbonmax_lostfocus
private string __main_leggi(){
string var__main_line="";
try{
//c ** 679 OpenForInputStr(FileName^opt.dat,CHANNEL_MAIN_C1)
htStreams.Add(@"_main_c1",new CStreamReader(System.IO.Path.Combine(b4pdir,@"opt.dat"), Encoding.UTF8));

//c ** 681 Line Input main_num_max
var__main_num_max=Math.Floor(double.Parse(((System.IO.StreamReader)htStreams[@"_main_c1"]).ReadLine(),cul)).ToString(cul); //main_num_max

//c ** 682 Line Input main_bon_max
var__main_bon_max=Math.Floor(double.Parse(((System.IO.StreamReader)htStreams[@"_main_c1"]).ReadLine(),cul)).ToString(cul); //main_bon_max

//c ** 683 Line Input main_bonchk
var__main_bonchk=((var__main_line = ((System.IO.StreamReader)htStreams[@"_main_c1"]).ReadLine()) == null ? "@eof@" : var__main_line); //main_bonchk

//c ** 685 Close CHANNEL_MAIN_C1
if (htStreams.Contains(@"_main_c1")){((IStream)htStreams[@"_main_c1"]).Close();
// Removing the key lets the next open reuse the channel name; htStreams.Add throws if "_main_c1"
// is still present.
htStreams.Remove(@"_main_c1");
GC.Collect();}

return "";
}catch (Exception e1){
if (htStreams.Contains(@"_main_c1")){((IStream)htStreams[@"_main_c1"]).Close();htStreams.Remove(@"_main_c1");}
ShowError(e1,"_main_leggi");
return "";
}
} // ** _main_leggi
/// <summary>
/// Overwrites opt.dat (append is false) with UTF-8 text, one value per line, in the order leggi
/// reads. In this class it runs on first start and on genbutton and closebutton clicks; infobutton
/// and optbutton do not save.
/// </summary>
private string __main_scrivi(){
try{
//c ** 692 OpenForOutputStr(FileName^opt.dat,CHANNEL_MAIN_C1)
htStreams.Add(@"_main_c1",new CStreamWriter(System.IO.Path.Combine(b4pdir,@"opt.dat"), false, Encoding.UTF8));

//c ** 694 Print  CHANNEL_MAIN_C1,main_num_max
((System.IO.StreamWriter)htStreams[@"_main_c1"]).WriteLine(var__main_num_max);

//c ** 695 Print  CHANNEL_MAIN_C1,main_bon_max
((System.IO.StreamWriter)htStreams[@"_main_c1"]).WriteLine(var__main_bon_max);

//c ** 696 Print  CHANNEL_MAIN_C1,main_bonchk
((System.IO.StreamWriter)htStreams[@"_main_c1"]).WriteLine(var__main_bonchk);

//c ** 698 Close CHANNEL_MAIN_C1
if (htStreams.Contains(@"_main_c1")){((IStream)htStreams[@"_main_c1"]).Close();
// Frees the channel name so the next scrivi or leggi can add "_main_c1" again.
htStreams.Remove(@"_main_c1");
GC.Collect();}

return "";
}catch (Exception e1){
ShowError(e1,"_main_scrivi");
return "";
}
} // ** _main_scrivi
/// <summary>
/// Runs at the same 150 ms pace as timer1. Ticks 1 to 10 change the bonus ball; tick 11 sets the
/// final bonus and stops the timer. When both timers start together, this lands on the same tick as
/// timer1's sorted display. The bonus is drawn from 1 to bon_max without checking serie, so it may
/// equal one of the six numbers.
/// </summary>
private string __main_timer2_tick(){
try{
//c ** 702 main_tempo2 = main_tempo2 + 1
var__main_tempo2=((var__main_tempo2=="" ? 0d:double.Parse(var__main_tempo2,cul))+1d).ToString(cul);

//c ** 703 If main_tempo2 < 11 Then
if ((((var__main_tempo2=="" ? 0d:double.Parse(var__main_tempo2,cul)))<(11d))){
//c ** 704 pallabonus.Text = rnd.Next(1,main_bon_max+1).ToString
__main_pallabonus.Text=rnd.Next(1,(int)((var__main_bon_max=="" ? 0d:double.Parse(var__main_bon_max,cul))+1d)).ToString(cul);
//c ** 706 Else
} else {
//c ** 708 pallabonus.Text = rnd.Next(1,main_bon_max+1).ToString
__main_pallabonus.Text=rnd.Next(1,(int)((var__main_bon_max=="" ? 0d:double.Parse(var__main_bon_max,cul))+1d)).ToString(cul);

//c ** 709 timer2.Enabled = false
__main_timer2.Enabled= false;

//c ** 711 End If
}
return "";
}catch (Exception e1){
ShowError(e1,"_main_timer2_tick");
return "";
}
} // ** _main_timer2_tick
/// <summary>
/// Registers every sub by name in htSubs: del0 for subs without an argument, del1 for one string.
/// Hashtable.Add throws on a duplicate key, so each name may appear only once. It then builds the
/// form's controls with design-time geometry that the layout methods later replace. All htControls
/// keys are lowercase to match the lowered lookups elsewhere.
/// </summary>
private void initialize(){

//intfunctions
htSubs.Add(@"__main_timer2_tick",new del0(__main_timer2_tick));
htSubs.Add(@"__main_scrivi",new del0(__main_scrivi));
htSubs.Add(@"__main_leggi",new del0(__main_leggi));
htSubs.Add(@"__main_txtbonmax_lostfocus",new del0(__main_txtbonmax_lostfocus));
htSubs.Add(@"__main_btnbondown_click",new del0(__main_btnbondown_click));
htSubs.Add(@"__main_btnbonup_click",new del0(__main_btnbonup_click));
htSubs.Add(@"__main_txtbonmax_keypress",new del1(__main_txtbonmax_keypress));
htSubs.Add(@"__main_txtbonmax_gotfocus",new del0(__main_txtbonmax_gotfocus));
htSubs.Add(@"__main_chkbonus_click",new del0(__main_chkbonus_click));
htSubs.Add(@"__main_txtmax_lostfocus",new del0(__main_txtmax_lostfocus));
htSubs.Add(@"__main_btnmaxdown_click",new del0(__main_btnmaxdown_click));
htSubs.Add(@"__main_btnmaxup_click",new del0(__main_btnmaxup_click));
htSubs.Add(@"__main_txtmax_keypress",new del1(__main_txtmax_keypress));
htSubs.Add(@"__main_txtmax_gotfocus",new del0(__main_txtmax_gotfocus));
htSubs.Add(@"__main_optbutton_click",new del0(__main_optbutton_click));
htSubs.Add(@"__main_dolbutton_click",new del0(__main_dolbutton_click));
htSubs.Add(@"__main_exitbutton_click",new del0(__main_exitbutton_click));
htSubs.Add(@"__main_eurbutton_click",new del0(__main_eurbutton_click));
htSubs.Add(@"__main_nascondi",new del0(__main_nascondi));
htSubs.Add(@"__main_deseleziona",new del1(__main_deseleziona));
htSubs.Add(@"__main_closebutton_click",new del0(__main_closebutton_click));
htSubs.Add(@"__main_infobutton_click",new del0(__main_infobutton_click));
htSubs.Add(@"__main_genbutton_click",new del0(__main_genbutton_click));
htSubs.Add(@"__main_schermowide",new del0(__main_schermowide));
htSubs.Add(@"__main_portrait",new del0(__main_portrait));
htSubs.Add(@"__main_landscape",new del0(__main_landscape));
htSubs.Add(@"__main_flb1_resize",new del0(__main_flb1_resize));
htSubs.Add(@"__main_inserisci",new del0(__main_inserisci));
htSubs.Add(@"__main_timer1_tick",new del0(__main_timer1_tick));
htSubs.Add(@"__main_imagebutton1_click",new del0(__main_imagebutton1_click));
htSubs.Add(@"__main_app_start",new del0(__main_app_start));
//intobjcreate.begin
__main_form1 = new CEnhancedForm(this);
__main_form1.name = @"__main_form1";
__main_form1.Text = @"WMLottoSix";
__main_form1.BackColor = Color.FromArgb(-2302756);
__main_form1.graphics.FillRectangle(new SolidBrush(__main_form1.BackColor), 0,0,__main_form1.Width, __main_form1.Height);
__main_form1.MyBitmap = Other.GetBitmapFromResource(@"b4p.sfondo.jpg");
__main_form1.AddEvents();
htControls.Add(@"__main_form1",__main_form1);
__main_pallabonus = new CEnhancedImageButton(this);
__main_pallabonus.name = @"__main_pallabonus";
__main_pallabonus.Left = 185;
__main_pallabonus.Top = 200;
__main_pallabonus.Width = 45;
__main_pallabonus.Height = 45;
__main_pallabonus.Text = @"";
__main_pallabonus.BackColor = Color.FromArgb(-2830136);
__main_pallabonus.ForeColor = Color.FromArgb(-16777216);
__main_pallabonus.imageMode = @"cStretchImage";
__main_pallabonus.Transparent = true;
// Balls are disabled so they only display numbers and take no clicks.
__main_pallabonus.Enabled = false;
__main_pallabonus.Visible = true;
__main_pallabonus.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla2.png");
__main_pallabonus.Font = new Font(__main_pallabonus.Font.Name, 15, __main_pallabonus.Font.Style);
__main_pallabonus.AddEvents();
__main_form1.Controls.Add(__main_pallabonus);
htControls.Add(@"__main_pallabonus",__main_pallabonus);
__main_lblbonus = new CEnhancedLabel(this);
__main_lblbonus.name = @"__main_lblbonus";
__main_lblbonus.Left = 170;
__main_lblbonus.Top = 180;
__main_lblbonus.Width = 70;
__main_lblbonus.Height = 25;
__main_lblbonus.Text = @"Bonus";
__main_lblbonus.BackColor = Color.FromArgb(-2302756);
__main_lblbonus.ForeColor = Color.FromArgb(-1);
__main_lblbonus.MyEnabled = true;
__main_lblbonus.Visible = true;
__main_lblbonus.Transparent = true;
__main_lblbonus.Font = new Font(__main_lblbonus.Font.Name, 12, __main_lblbonus.Font.Style);
__main_form1.Controls.Add(__main_lblbonus);
htControls.Add(@"__main_lblbonus",__main_lblbonus);
__main_btnbonup = new CEnhancedImageButton(this);
__main_btnbonup.name = @"__main_btnbonup";
__main_btnbonup.Left = 150;
__main_btnbonup.Top = 200;
__main_btnbonup.Width = 20;
__main_btnbonup.Height = 20;
__main_btnbonup.Text = @"";
__main_btnbonup.BackColor = Color.FromArgb(-2830136);
__main_btnbonup.ForeColor = Color.FromArgb(-16777216);
__main_btnbonup.imageMode = @"cStretchImage";
__main_btnbonup.Transparent = true;
__main_btnbonup.Enabled = true;
__main_btnbonup.Visible = true;
__main_btnbonup.MyBitmap = Other.GetBitmapFromResource(@"b4p.piu.png");
__main_btnbonup.Font = new Font(__main_btnbonup.Font.Name, 9, __main_btnbonup.Font.Style);
__main_btnbonup.AddEvents();
__main_form1.Controls.Add(__main_btnbonup);
htControls.Add(@"__main_btnbonup",__main_btnbonup);
__main_txtbonmax = new CEnhancedTextBox(this);
__main_txtbonmax.name = @"__main_txtbonmax";
__main_txtbonmax.Left = 90;
__main_txtbonmax.Top = 205;
__main_txtbonmax.Width = 55;
__main_txtbonmax.Text = @"49";
__main_txtbonmax.BackColor = Color.FromArgb(-1);
__main_txtbonmax.ForeColor = Color.FromArgb(-16777216);
__main_txtbonmax.Enabled = true;
__main_txtbonmax.Visible = true;
__main_txtbonmax.Height = 30;
__main_txtbonmax.Font = new Font(__main_txtbonmax.Font.Name, 12, __main_txtbonmax.Font.Style);
__main_txtbonmax.multiline = false;
__main_txtbonmax.AddEvents();
__main_form1.Controls.Add(__main_txtbonmax);
htControls.Add(@"__main_txtbonmax",__main_txtbonmax);
__main_btnbondown = new CEnhancedImageButton(this);
__main_btnbondown.name = @"__main_btnbondown";
__main_btnbondown.Left = 150;
__main_btnbondown.Top = 220;
__main_btnbondown.Width = 20;
__main_btnbondown.Height = 20;
__main_btnbondown.Text = @"";
__main_btnbondown.BackColor = Color.FromArgb(-2830136);
__main_btnbondown.ForeColor = Color.FromArgb(-16777216);
__main_btnbondown.imageMode = @"cStretchImage";
__main_btnbondown.Transparent = true;
__main_btnbondown.Enabled = true;
__main_btnbondown.Visible = true;
__main_btnbondown.MyBitmap = Other.GetBitmapFromResource(@"b4p.meno.png");
__main_btnbondown.Font = new Font(__main_btnbondown.Font.Name, 9, __main_btnbondown.Font.Style);
__main_btnbondown.AddEvents();
__main_form1.Controls.Add(__main_btnbondown);
htControls.Add(@"__main_btnbondown",__main_btnbondown);
__main_chkbonus = new CEnhancedCheckBox(this);
__main_chkbonus.name = @"__main_chkbonus";
__main_chkbonus.Left = 10;
__main_chkbonus.Top = 180;
__main_chkbonus.Width = 125;
__main_chkbonus.Height = 25;
__main_chkbonus.Text = @"Bonus Number";
__main_chkbonus.BackColor = Color.FromArgb(-3732210);
__main_chkbonus.ForeColor = Color.FromArgb(-1);
__main_chkbonus.Enabled = true;
__main_chkbonus.Visible = true;
__main_chkbonus.Checked = false;
__main_chkbonus.Font = new Font(__main_chkbonus.Font.Name, 10, __main_chkbonus.Font.Style);
__main_chkbonus.AddEvents();
__main_form1.Controls.Add(__main_chkbonus);
htControls.Add(@"__main_chkbonus",__main_chkbonus);
__main_label5 = new CEnhancedLabel(this);
__main_label5.name = @"__main_label5";
__main_label5.Left = 35;
__main_label5.Top = 75;
__main_label5.Width = 170;
__main_label5.Height = 35;
__main_label5.Text = @"Settings";
__main_label5.BackColor = Color.FromArgb(-2302756);
__main_label5.ForeColor = Color.FromArgb(-1);
__main_label5.MyEnabled = true;
__main_label5.Visible = true;
__main_label5.Transparent = true;
__main_label5.Font = new Font(__main_label5.Font.Name, 18, __main_label5.Font.Style);
__main_form1.Controls.Add(__main_label5);
htControls.Add(@"__main_label5",__main_label5);
__main_label4 = new CEnhancedLabel(this);
__main_label4.name = @"__main_label4";
__main_label4.Left = 60;
__main_label4.Top = 115;
__main_label4.Width = 120;
__main_label4.Height = 25;
__main_label4.Text = @"Highest Number";
__main_label4.BackColor = Color.FromArgb(-2302756);
__main_label4.ForeColor = Color.FromArgb(-1);
__main_label4.MyEnabled = true;
__main_label4.Visible = true;
__main_label4.Transparent = true;
__main_label4.Font = new Font(__main_label4.Font.Name, 10, __main_label4.Font.Style);
__main_form1.Controls.Add(__main_label4);
htControls.Add(@"__main_label4",__main_label4);
__main_optbutton = new CEnhancedImageButton(this);
__main_optbutton.name = @"__main_optbutton";
__main_optbutton.Left = 71;
__main_optbutton.Top = 250;
__main_optbutton.Width = 40;
__main_optbutton.Height = 40;
__main_optbutton.Text = @"";
__main_optbutton.BackColor = Color.FromArgb(-2830136);
__main_optbutton.ForeColor = Color.FromArgb(-16777216);
__main_optbutton.imageMode = @"cStretchImage";
__main_optbutton.Transparent = true;
__main_optbutton.Enabled = true;
__main_optbutton.Visible = true;
__main_optbutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.opt.png");
__main_optbutton.Font = new Font(__main_optbutton.Font.Name, 9, __main_optbutton.Font.Style);
__main_optbutton.AddEvents();
__main_form1.Controls.Add(__main_optbutton);
htControls.Add(@"__main_optbutton",__main_optbutton);
__main_btnmaxdown = new CEnhancedImageButton(this);
__main_btnmaxdown.name = @"__main_btnmaxdown";
__main_btnmaxdown.Left = 150;
__main_btnmaxdown.Top = 160;
__main_btnmaxdown.Width = 20;
__main_btnmaxdown.Height = 20;
__main_btnmaxdown.Text = @"";
__main_btnmaxdown.BackColor = Color.FromArgb(-2830136);
__main_btnmaxdown.ForeColor = Color.FromArgb(-16777216);
__main_btnmaxdown.imageMode = @"cStretchImage";
__main_btnmaxdown.Transparent = true;
__main_btnmaxdown.Enabled = true;
__main_btnmaxdown.Visible = true;
__main_btnmaxdown.MyBitmap = Other.GetBitmapFromResource(@"b4p.meno.png");
__main_btnmaxdown.Font = new Font(__main_btnmaxdown.Font.Name, 9, __main_btnmaxdown.Font.Style);
__main_btnmaxdown.AddEvents();
__main_form1.Controls.Add(__main_btnmaxdown);
htControls.Add(@"__main_btnmaxdown",__main_btnmaxdown);
__main_btnmaxup = new CEnhancedImageButton(this);
__main_btnmaxup.name = @"__main_btnmaxup";
__main_btnmaxup.Left = 150;
__main_btnmaxup.Top = 140;
__main_btnmaxup.Width = 20;
__main_btnmaxup.Height = 20;
__main_btnmaxup.Text = @"";
__main_btnmaxup.BackColor = Color.FromArgb(-2830136);
__main_btnmaxup.ForeColor = Color.FromArgb(-16777216);
__main_btnmaxup.imageMode = @"cStretchImage";
__main_btnmaxup.Transparent = true;
__main_btnmaxup.Enabled = true;
__main_btnmaxup.Visible = true;
__main_btnmaxup.MyBitmap = Other.GetBitmapFromResource(@"b4p.piu.png");
__main_btnmaxup.Font = new Font(__main_btnmaxup.Font.Name, 9, __main_btnmaxup.Font.Style);
__main_btnmaxup.AddEvents();
__main_form1.Controls.Add(__main_btnmaxup);
htControls.Add(@"__main_btnmaxup",__main_btnmaxup);
__main_txtmax = new CEnhancedTextBox(this);
__main_txtmax.name = @"__main_txtmax";
__main_txtmax.Left = 90;
__main_txtmax.Top = 145;
__main_txtmax.Width = 55;
// Matches the num_max default; app_start overwrites it with the loaded value.
__main_txtmax.Text = @"49";
__main_txtmax.BackColor = Color.FromArgb(-1);
__main_txtmax.ForeColor = Color.FromArgb(-16777216);
__main_txtmax.Enabled = true;
__main_txtmax.Visible = true;
__main_txtmax.Height = 30;
__main_txtmax.Font = new Font(__main_txtmax.Font.Name, 12, __main_txtmax.Font.Style);
__main_txtmax.multiline = false;
__main_txtmax.AddEvents();
__main_form1.Controls.Add(__main_txtmax);
htControls.Add(@"__main_txtmax",__main_txtmax);
__main_dolbutton = new CEnhancedImageButton(this);
__main_dolbutton.name = @"__main_dolbutton";
__main_dolbutton.Left = 120;
__main_dolbutton.Top = 160;
__main_dolbutton.Width = 42;
__main_dolbutton.Height = 35;
__main_dolbutton.Text = @"";
__main_dolbutton.BackColor = Color.FromArgb(-2830136);
__main_dolbutton.ForeColor = Color.FromArgb(-16777216);
__main_dolbutton.imageMode = @"cStretchImage";
__main_dolbutton.Transparent = true;
__main_dolbutton.Enabled = true;
__main_dolbutton.Visible = true;
__main_dolbutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.dollari.png");
__main_dolbutton.Font = new Font(__main_dolbutton.Font.Name, 9, __main_dolbutton.Font.Style);
__main_dolbutton.AddEvents();
__main_form1.Controls.Add(__main_dolbutton);
htControls.Add(@"__main_dolbutton",__main_dolbutton);
__main_closebutton = new CEnhancedImageButton(this);
__main_closebutton.name = @"__main_closebutton";
__main_closebutton.Left = 185;
__main_closebutton.Top = 250;
__main_closebutton.Width = 40;
__main_closebutton.Height = 40;
__main_closebutton.Text = @"";
__main_closebutton.BackColor = Color.FromArgb(-2830136);
__main_closebutton.ForeColor = Color.FromArgb(-16777216);
__main_closebutton.imageMode = @"cStretchImage";
__main_closebutton.Transparent = true;
__main_closebutton.Enabled = true;
__main_closebutton.Visible = true;
__main_closebutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.close.png");
__main_closebutton.Font = new Font(__main_closebutton.Font.Name, 9, __main_closebutton.Font.Style);
__main_closebutton.AddEvents();
__main_form1.Controls.Add(__main_closebutton);
htControls.Add(@"__main_closebutton",__main_closebutton);
__main_infobutton = new CEnhancedImageButton(this);
__main_infobutton.name = @"__main_infobutton";
__main_infobutton.Left = 128;
__main_infobutton.Top = 250;
__main_infobutton.Width = 40;
__main_infobutton.Height = 40;
__main_infobutton.Text = @"";
__main_infobutton.BackColor = Color.FromArgb(-2830136);
__main_infobutton.ForeColor = Color.FromArgb(-16777216);
__main_infobutton.imageMode = @"cStretchImage";
__main_infobutton.Transparent = true;
__main_infobutton.Enabled = true;
__main_infobutton.Visible = true;
__main_infobutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.info.png");
__main_infobutton.Font = new Font(__main_infobutton.Font.Name, 9, __main_infobutton.Font.Style);
__main_infobutton.AddEvents();
__main_form1.Controls.Add(__main_infobutton);
htControls.Add(@"__main_infobutton",__main_infobutton);
__main_genbutton = new CEnhancedImageButton(this);
__main_genbutton.name = @"__main_genbutton";
__main_genbutton.Left = 15;
__main_genbutton.Top = 250;
__main_genbutton.Width = 40;
__main_genbutton.Height = 40;
__main_genbutton.Text = @"";
__main_genbutton.BackColor = Color.FromArgb(-2830136);
__main_genbutton.ForeColor = Color.FromArgb(-16777216);
__main_genbutton.imageMode = @"cStretchImage";
__main_genbutton.Transparent = true;
__main_genbutton.Enabled = true;
__main_genbutton.Visible = true;
// Starts with the selected bitmap because the draw page is the first one shown.
__main_genbutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.gen_sel.png");
__main_genbutton.Font = new Font(__main_genbutton.Font.Name, 9, __main_genbutton.Font.Style);
__main_genbutton.AddEvents();
__main_form1.Controls.Add(__main_genbutton);
htControls.Add(@"__main_genbutton",__main_genbutton);
__main_exitbutton = new CEnhancedImageButton(this);
__main_exitbutton.name = @"__main_exitbutton";
__main_exitbutton.Left = 77;
__main_exitbutton.Top = 200;
__main_exitbutton.Width = 85;
__main_exitbutton.Height = 35;
__main_exitbutton.Text = @"";
__main_exitbutton.BackColor = Color.FromArgb(-2830136);
__main_exitbutton.ForeColor = Color.FromArgb(-16777216);
__main_exitbutton.imageMode = @"cStretchImage";
__main_exitbutton.Transparent = true;
__main_exitbutton.Enabled = true;
__main_exitbutton.Visible = true;
__main_exitbutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.esci.png");
__main_exitbutton.Font = new Font(__main_exitbutton.Font.Name, 9, __main_exitbutton.Font.Style);
__main_exitbutton.AddEvents();
__main_form1.Controls.Add(__main_exitbutton);
htControls.Add(@"__main_exitbutton",__main_exitbutton);
__main_eurbutton = new CEnhancedImageButton(this);
__main_eurbutton.name = @"__main_eurbutton";
__main_eurbutton.Left = 77;
__main_eurbutton.Top = 160;
__main_eurbutton.Width = 42;
__main_eurbutton.Height = 35;
__main_eurbutton.Text = @"";
__main_eurbutton.BackColor = Color.FromArgb(-2830136);
__main_eurbutton.ForeColor = Color.FromArgb(-16777216);
__main_eurbutton.imageMode = @"cStretchImage";
__main_eurbutton.Transparent = true;
__main_eurbutton.Enabled = true;
__main_eurbutton.Visible = true;
__main_eurbutton.MyBitmap = Other.GetBitmapFromResource(@"b4p.euro.png");
__main_eurbutton.Font = new Font(__main_eurbutton.Font.Name, 9, __main_eurbutton.Font.Style);
__main_eurbutton.AddEvents();
__main_form1.Controls.Add(__main_eurbutton);
htControls.Add(@"__main_eurbutton",__main_eurbutton);
__main_palla6 = new CEnhancedImageButton(this);
__main_palla6.name = @"__main_palla6";
__main_palla6.Left = 172;
__main_palla6.Top = 120;
__main_palla6.Width = 45;
__main_palla6.Height = 45;
__main_palla6.Text = @"";
__main_palla6.BackColor = Color.FromArgb(-2830136);
__main_palla6.ForeColor = Color.FromArgb(-16777216);
__main_palla6.imageMode = @"cStretchImage";
__main_palla6.Transparent = true;
__main_palla6.Enabled = false;
__main_palla6.Visible = true;
__main_palla6.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla6.Font = new Font(__main_palla6.Font.Name, 15, __main_palla6.Font.Style);
__main_palla6.AddEvents();
__main_form1.Controls.Add(__main_palla6);
htControls.Add(@"__main_palla6",__main_palla6);
__main_palla5 = new CEnhancedImageButton(this);
__main_palla5.name = @"__main_palla5";
__main_palla5.Left = 97;
__main_palla5.Top = 120;
__main_palla5.Width = 45;
__main_palla5.Height = 45;
__main_palla5.Text = @"";
__main_palla5.BackColor = Color.FromArgb(-2830136);
__main_palla5.ForeColor = Color.FromArgb(-16777216);
__main_palla5.imageMode = @"cStretchImage";
__main_palla5.Transparent = true;
__main_palla5.Enabled = false;
__main_palla5.Visible = true;
__main_palla5.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla5.Font = new Font(__main_palla5.Font.Name, 15, __main_palla5.Font.Style);
__main_palla5.AddEvents();
__main_form1.Controls.Add(__main_palla5);
htControls.Add(@"__main_palla5",__main_palla5);
__main_palla4 = new CEnhancedImageButton(this);
__main_palla4.name = @"__main_palla4";
__main_palla4.Left = 22;
__main_palla4.Top = 120;
__main_palla4.Width = 45;
__main_palla4.Height = 45;
__main_palla4.Text = @"";
__main_palla4.BackColor = Color.FromArgb(-2830136);
__main_palla4.ForeColor = Color.FromArgb(-16777216);
__main_palla4.imageMode = @"cStretchImage";
__main_palla4.Transparent = true;
__main_palla4.Enabled = false;
__main_palla4.Visible = true;
__main_palla4.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla4.Font = new Font(__main_palla4.Font.Name, 15, __main_palla4.Font.Style);
__main_palla4.AddEvents();
__main_form1.Controls.Add(__main_palla4);
htControls.Add(@"__main_palla4",__main_palla4);
__main_palla3 = new CEnhancedImageButton(this);
__main_palla3.name = @"__main_palla3";
__main_palla3.Left = 172;
__main_palla3.Top = 65;
__main_palla3.Width = 45;
__main_palla3.Height = 45;
__main_palla3.Text = @"";
__main_palla3.BackColor = Color.FromArgb(-2830136);
__main_palla3.ForeColor = Color.FromArgb(-16777216);
__main_palla3.imageMode = @"cStretchImage";
__main_palla3.Transparent = true;
__main_palla3.Enabled = false;
__main_palla3.Visible = true;
__main_palla3.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla3.Font = new Font(__main_palla3.Font.Name, 15, __main_palla3.Font.Style);
__main_palla3.AddEvents();
__main_form1.Controls.Add(__main_palla3);
htControls.Add(@"__main_palla3",__main_palla3);
__main_palla2 = new CEnhancedImageButton(this);
__main_palla2.name = @"__main_palla2";
__main_palla2.Left = 97;
__main_palla2.Top = 65;
__main_palla2.Width = 45;
__main_palla2.Height = 45;
__main_palla2.Text = @"";
__main_palla2.BackColor = Color.FromArgb(-2830136);
__main_palla2.ForeColor = Color.FromArgb(-16777216);
__main_palla2.imageMode = @"cStretchImage";
__main_palla2.Transparent = true;
__main_palla2.Enabled = false;
__main_palla2.Visible = true;
__main_palla2.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla2.Font = new Font(__main_palla2.Font.Name, 15, __main_palla2.Font.Style);
__main_palla2.AddEvents();
__main_form1.Controls.Add(__main_palla2);
htControls.Add(@"__main_palla2",__main_palla2);
__main_palla1 = new CEnhancedImageButton(this);
__main_palla1.name = @"__main_palla1";
__main_palla1.Left = 22;
__main_palla1.Top = 65;
__main_palla1.Width = 45;
__main_palla1.Height = 45;
__main_palla1.Text = @"";
__main_palla1.BackColor = Color.FromArgb(-2830136);
__main_palla1.ForeColor = Color.FromArgb(-16777216);
__main_palla1.imageMode = @"cStretchImage";
__main_palla1.Transparent = true;
__main_palla1.Enabled = false;
__main_palla1.Visible = true;
__main_palla1.MyBitmap = Other.GetBitmapFromResource(@"b4p.palla.png");
__main_palla1.Font = new Font(__main_palla1.Font.Name, 15, __main_palla1.Font.Style);
__main_palla1.AddEvents();
__main_form1.Controls.Add(__main_palla1);
htControls.Add(@"__main_palla1",__main_palla1);
// Timers go only into htControls, not onto the form. ShowError and CloseProgram find them there.
__main_timer2 = new CEnhancedTimer(this);
__main_timer2.name = @"__main_timer2";
__main_timer2.Enabled = false;
__main_timer2.Interval = 150;
__main_timer2.AddEvents();
htControls.Add(@"__main_timer2",__main_timer2);
__main_imagebutton1 = new CEnhancedImageButton(this);
__main_imagebutton1.name = @"__main_imagebutton1";
__main_imagebutton1.Left = 10;
__main_imagebutton1.Top = 185;
__main_imagebutton1.Width = 100;
__main_imagebutton1.Height = 50;
__main_imagebutton1.Text = @"";
__main_imagebutton1.BackColor = Color.FromArgb(-2830136);
__main_imagebutton1.ForeColor = Color.FromArgb(-16777216);
__main_imagebutton1.imageMode = @"cStretchImage";
__main_imagebutton1.Transparent = true;
__main_imagebutton1.Enabled = true;
__main_imagebutton1.Visible = true;
__main_imagebutton1.MyBitmap = Other.GetBitmapFromResource(@"b4p.genera.png");
__main_imagebutton1.Font = new Font(__main_imagebutton1.Font.Name, 9, __main_imagebutton1.Font.Style);
__main_imagebutton1.AddEvents();
__main_form1.Controls.Add(__main_imagebutton1);
htControls.Add(@"__main_imagebutton1",__main_imagebutton1);
__main_timer1 = new CEnhancedTimer(this);
__main_timer1.name = @"__main_timer1";
__main_timer1.Enabled = false;
// 150 ms sets the draw pace: 10 ticks take 1.5 s before the numbers are fixed.
__main_timer1.Interval = 150;
__main_timer1.AddEvents();
htControls.Add(@"__main_timer1",__main_timer1);
__main_label2 = new CEnhancedLabel(this);
__main_label2.name = @"__main_label2";
__main_label2.Left = 5;
__main_label2.Top = 110;
__main_label2.Width = 230;
__main_label2.Height = 90;
// app_start replaces this text.
__main_label2.Text = @"Label1";
__main_label2.BackColor = Color.FromArgb(-2302756);
__main_label2.ForeColor = Color.FromArgb(-1);
__main_label2.MyEnabled = true;
__main_label2.Visible = true;
__main_label2.Transparent = true;
__main_label2.Font = new Font(__main_label2.Font.Name, 10, __main_label2.Font.Style);
__main_form1.Controls.Add(__main_label2);
htControls.Add(@"__main_label2",__main_label2);
__main_label1 = new CEnhancedLabel(this);
__main_label1.name = @"__main_label1";
__main_label1.Left = 5;
__main_label1.Top = 80;
__main_label1.Width = 230;
__main_label1.Height = 30;
__main_label1.Text = @"Label1";
__main_label1.BackColor = Color.FromArgb(-1);
__main_label1.ForeColor = Color.FromArgb(-1);
__main_label1.MyEnabled = true;
__main_label1.Visible = true;
__main_label1.Transparent = true;
__main_label1.Font = new Font(__main_label1.Font.Name, 10, __main_label1.Font.Style);
__main_form1.Controls.Add(__main_label1);
htControls.Add(@"__main_label1",__main_label1);
__main_label3 = new CEnhancedLabel(this);
__main_label3.name = @"__main_label3";
__main_label3.Left = 5;
__main_label3.Top = 80;
__main_label3.Width = 230;
__main_label3.Height = 75;
// closebutton_click replaces this text each time the donation page opens.
__main_label3.Text = @"Label3";
__main_label3.BackColor = Color.FromArgb(-2302756);
__main_label3.ForeColor = Color.FromArgb(-1);
__main_label3.MyEnabled = true;
__main_label3.Visible = true;
__main_label3.Transparent = true;
__main_label3.Font = new Font(__main_label3.Font.Name, 10, __main_label3.Font.Style);
__main_form1.Controls.Add(__main_label3);
htControls.Add(@"__main_label3",__main_label3);
//intobjcreate.end
}



}
}
