/*
 * Shows a 400 by 400 window that exits the program when closed, with an icon loaded from an image
 * file named relative to the working directory. main only constructs the frame, and the
 * constructor builds and shows it.
 */
using javax.swing;
using java.awt;
using javax.imageio;


namespace com.ikvm.runtime.belrerex
{

	[System.Serializable]
	public class SetIconImage : JFrame
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void createAndShowGUI()
		{
			this.setTitle("DORVOVIA");
			string iconPath = "DORVOVIA.png";
			this.setDefaultCloseOperation(JFrame.EXIT_ON_CLOSE);
			// Each setIconImage call replaces the icon set before it. Only ImageIO.read throws on
			// failure, and the empty catch then leaves the earlier icon in place.
			this.setIconImage(Toolkit.getDefaultToolkit().getImage(iconPath));
			this.setIconImage(new ImageIcon(iconPath).getImage());
			try {
				this.setIconImage(ImageIO.read(new java.io.File(iconPath)));
			}
			catch (java.lang.Exception) {
			}
			this.setSize(400, 400);
			this.setVisible(true);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetIconImage()
		{
			createAndShowGUI();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void main(string[] strarr)
		{
			new SetIconImage();
		}
	}
}
