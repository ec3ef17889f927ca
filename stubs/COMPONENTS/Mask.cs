// Stand-in for the input masks of COMPONENTS.dll, the site generator's runtime library, which no
// registry serves: as the user types, the digits are laid into the mask ('9' is a digit).
using System.Web.UI.WebControls;

namespace COMPONENTS
{
	public static class Mask
	{
		public static void SetMask(TextBox Control, string MaskText, int MaxLength, bool Reverse)
		{
			string Turn = Reverse ? ".split('').reverse().join('')" : "";
			Control.MaxLength = MaxLength;
			Control.Attributes["oninput"] = "var m='" + MaskText + "'" + Turn + ",d=this.value.replace(/\\D/g,'')" + Turn + ",r='';"
				+ "for(var i=0,j=0;i<m.length&&j<d.length;i++)r+=m[i]=='9'?d[j++]:m[i];this.value=r" + Turn + ";";
		}
	}
}
