/*
 * Shows a 300-by-300 form holding one button, and clicks on both the form and the button go to
 * handlers that do nothing. The constructor creates the component container, then
 * InitializeComponent builds and wires the button, and main runs the form.
 */
namespace com.rational.rose.rte.common.interaction.wizards
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// Summary description for Test.
	/// </summary>
	public class Test : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.Button button1;
		
		private void InitBlock()
		{
			components = new System.ComponentModel.Container();
		}
		public Test()
		{
			InitBlock();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		override protected void  Dispose(bool disposing)
		{
			base.Dispose( true );
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
		}
		private void  button1_click(System.Object source, System.EventArgs e)
		{
        }
		
		private void  Test_click(System.Object source, System.EventArgs e)
		{}
		
		/// <summary>
		/// Layout is suspended while the button is set up, then resumed without forcing an
		/// immediate layout pass.
		/// </summary>
		private void  InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Test
			// 
			this.Text = "Test";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Click += new EventHandler(this.Test_click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(64, 88);
			this.button1.Size = new System.Drawing.Size(88, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.Click += new EventHandler(this.button1_click);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.button1});
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void  main(System.String[] args)
		{
			// Blocks until the form closes.
			Application.Run(new Test());
		}
	}
}
