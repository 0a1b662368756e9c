namespace CalroRen
{
	// the main window is being written in another branch; these names are its static members
	public class frmMain : System.Windows.Forms.Form
	{
		public static string strTapp			= "CalroRen.tapp";
		public static string strEncTapp			= "CalroRen.etapp";
		public static string strTRTData			= "CalroRen.trt";
		public static string strEncTRTData		= "CalroRen.etrt";
		public static string strFolder			= "CalroRen.fld";
		public static string strEncFolder		= "CalroRen.efld";
		public static string strMemFolder		= "CalroRen.mem";
		public static string strEncMemFolder	= "CalroRen.emem";
		public static string RegPath			= "Software\\CalroRen";
	}
}
