using System.Diagnostics;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Matrox.ActiveMIL;
using Matrox.ActiveMIL.ModelFinder;
namespace ModDrawVb
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		[AccessedThroughProperty("AxMDisplay1")]
		private AxMatrox.ActiveMIL.AxMDisplay _AxMDisplay1;
		[AccessedThroughProperty("AxMApplication1")]
		private AxMatrox.ActiveMIL.AxMApplication _AxMApplication1;
		[AccessedThroughProperty("AxMSystem1")]
		private AxMatrox.ActiveMIL.AxMSystem _AxMSystem1;
		[AccessedThroughProperty("AxMImage1")]
		private AxMatrox.ActiveMIL.AxMImage _AxMImage1;
		[AccessedThroughProperty("RadioButton2")]
		private RadioButton _RadioButton2;
		[AccessedThroughProperty("AxMModelFinder1")]
		private AxMatrox.ActiveMIL.ModelFinder.AxMModelFinder _AxMModelFinder1;
		[AccessedThroughProperty("AxMGraphicContext1")]
		private AxMatrox.ActiveMIL.AxMGraphicContext _AxMGraphicContext1;
		[AccessedThroughProperty("RadioButton1")]
		private RadioButton _RadioButton1;
		
		internal virtual AxMatrox.ActiveMIL.AxMApplication AxMApplication1 { get { return _AxMApplication1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMApplication1 != null) {
				}
				_AxMApplication1 = value;
				if (_AxMApplication1 != null) {
				}
			}
		}
		
		internal virtual AxMatrox.ActiveMIL.AxMSystem AxMSystem1 { get { return _AxMSystem1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMSystem1 != null) {
				}
				_AxMSystem1 = value;
				if (_AxMSystem1 != null) {
				}
			}
		}
		internal virtual AxMatrox.ActiveMIL.AxMImage AxMImage1 { get { return _AxMImage1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMImage1 != null) {
				}
				_AxMImage1 = value;
				if (_AxMImage1 != null) {
				}
			}
		}
		internal virtual AxMatrox.ActiveMIL.ModelFinder.AxMModelFinder AxMModelFinder1 { get { return _AxMModelFinder1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMModelFinder1 != null) {
				}
				_AxMModelFinder1 = value;
				if (_AxMModelFinder1 != null) {
				}
			}
		}
		internal virtual AxMatrox.ActiveMIL.AxMDisplay AxMDisplay1 { get { return _AxMDisplay1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMDisplay1 != null) {
				}
				_AxMDisplay1 = value;
				if (_AxMDisplay1 != null) {
				}
			}
		}
		
		internal virtual RadioButton RadioButton1 { 
			get {
				return _RadioButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged -= RadioButton1_CheckedChanged;
				}
				_RadioButton1 = value;
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged += RadioButton1_CheckedChanged;
				}
			}
		}
		
		internal virtual RadioButton RadioButton2 { 
			get {
				return _RadioButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_RadioButton2 != null) {
				}
				_RadioButton2 = value;
				if (_RadioButton2 != null) {
				}
			}
		}
		internal virtual AxMatrox.ActiveMIL.AxMGraphicContext AxMGraphicContext1 { get { return _AxMGraphicContext1; } [MethodImpl(MethodImplOptions.Synchronized)] set {
				if (_AxMGraphicContext1 != null) {
				}
				_AxMGraphicContext1 = value;
				if (_AxMGraphicContext1 != null) {
				}
			}
		}
		//NOTE: The following procedure is required by the Windows Form Designer		//
		//It can be modified using the Windows Form Designer.  						//
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.AxMApplication1 = new AxMatrox.ActiveMIL.AxMApplication();
			this.AxMSystem1 = new AxMatrox.ActiveMIL.AxMSystem();
			this.AxMImage1 = new AxMatrox.ActiveMIL.AxMImage();
			this.AxMModelFinder1 = new AxMatrox.ActiveMIL.ModelFinder.AxMModelFinder();
			this.AxMDisplay1 = new AxMatrox.ActiveMIL.AxMDisplay();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.AxMGraphicContext1 = new AxMatrox.ActiveMIL.AxMGraphicContext();
			((System.ComponentModel.ISupportInitialize)this.AxMApplication1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxMSystem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxMImage1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxMModelFinder1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxMDisplay1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxMGraphicContext1).BeginInit();
			this.SuspendLayout();
			//
			//AxMApplication1
			//
			this.AxMApplication1.Enabled = true;
			this.AxMApplication1.Location = new System.Drawing.Point(0, 0);
			this.AxMApplication1.Name = "AxMApplication1";
			this.AxMApplication1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMApplication1.OcxState")));
			this.AxMApplication1.Size = new System.Drawing.Size(32, 32);
			this.AxMApplication1.TabIndex = 0;
			//
			//AxMSystem1
			//
			this.AxMSystem1.Enabled = true;
			this.AxMSystem1.Location = new System.Drawing.Point(32, 0);
			this.AxMSystem1.Name = "AxMSystem1";
			this.AxMSystem1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMSystem1.OcxState")));
			this.AxMSystem1.Size = new System.Drawing.Size(32, 32);
			this.AxMSystem1.TabIndex = 1;
			//
			//AxMImage1
			//
			this.AxMImage1.Enabled = true;
			this.AxMImage1.Location = new System.Drawing.Point(64, 0);
			this.AxMImage1.Name = "AxMImage1";
			this.AxMImage1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMImage1.OcxState")));
			this.AxMImage1.Size = new System.Drawing.Size(32, 32);
			this.AxMImage1.TabIndex = 2;
			//
			//AxMModelFinder1
			//
			this.AxMModelFinder1.Enabled = true;
			this.AxMModelFinder1.Location = new System.Drawing.Point(96, 0);
			this.AxMModelFinder1.Name = "AxMModelFinder1";
			this.AxMModelFinder1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMModelFinder1.OcxState")));
			this.AxMModelFinder1.Size = new System.Drawing.Size(32, 32);
			this.AxMModelFinder1.TabIndex = 3;
			//
			//AxMDisplay1
			//
			this.AxMDisplay1.Enabled = true;
			this.AxMDisplay1.Location = new System.Drawing.Point(8, 48);
			this.AxMDisplay1.Name = "AxMDisplay1";
			this.AxMDisplay1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMDisplay1.OcxState")));
			this.AxMDisplay1.Size = new System.Drawing.Size(512, 416);
			this.AxMDisplay1.TabIndex = 4;
			//
			//RadioButton1
			//
			this.RadioButton1.Location = new System.Drawing.Point(192, 8);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.TabIndex = 6;
			this.RadioButton1.Text = "RadioButton1";
			//
			//RadioButton2
			//
			this.RadioButton2.Location = new System.Drawing.Point(304, 8);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.TabIndex = 7;
			this.RadioButton2.Text = "RadioButton2";
			//
			//AxMGraphicContext1
			//
			this.AxMGraphicContext1.Enabled = true;
			this.AxMGraphicContext1.Location = new System.Drawing.Point(128, 0);
			this.AxMGraphicContext1.Name = "AxMGraphicContext1";
			this.AxMGraphicContext1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxMGraphicContext1.OcxState")));
			this.AxMGraphicContext1.Size = new System.Drawing.Size(32, 32);
			this.AxMGraphicContext1.TabIndex = 8;
			//
			//Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(536, 477);
			this.Controls.Add(this.AxMGraphicContext1);
			this.Controls.Add(this.RadioButton2);
			this.Controls.Add(this.RadioButton1);
			this.Controls.Add(this.AxMDisplay1);
			this.Controls.Add(this.AxMModelFinder1);
			this.Controls.Add(this.AxMImage1);
			this.Controls.Add(this.AxMSystem1);
			this.Controls.Add(this.AxMApplication1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)this.AxMApplication1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxMSystem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxMImage1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxMModelFinder1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxMDisplay1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxMGraphicContext1).EndInit();
			this.ResumeLayout(false);
		}
		
		
	}
	
}
