/*
 * Loads an image and runs a model search on it when the form loads; each change to RadioButton1's
 * checked state then draws a box for result item 1 into the graphic context.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Matrox.ActiveMIL;
using Matrox.ActiveMIL.ModelFinder;
namespace ModDrawVb
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		
		[STAThread()]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		
		public Form1()
		{
			Load += Form1_Load;
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}
		
		private void Form1_Load(object sender, EventArgs e)
		{
			AxMImage1.Load("H:\\Images\\SingleModel.mim", 0 != 0);
			
			AxMModelFinder1.Preprocess();
			// The results left by this search are what RadioButton1_CheckedChanged reads.
			AxMModelFinder1.Find();
		}
		
		private void RadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			
			// CheckedChanged fires on both checking and unchecking, so the box is drawn again each
			// time.
			AxMModelFinder1.Results.Item(1).Draw(AxMGraphicContext1, ModDrawOperationConstants.ModDrawBox);
			
			
		}
		
	}
	
}
