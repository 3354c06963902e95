/*
 * A small Windows Forms window hosts a hidden Windows Media Player ActiveX control and drives it
 * through four buttons: play/pause toggle, stop, exit, and open a URL. Each button property's
 * setter moves its Click handler to the new button, so the assignments in InitializeComponent are
 * what wire the handlers. Playback state is kept only in Button1's caption, which the play/pause
 * and stop handlers read and reset.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form1 : Form
	{
		[STAThread()]
		public static void Main()
		{
			Application.Run(new Form1());
		}

		public Form1()
		{
			// Load is subscribed before InitializeComponent, but Form1_Load only runs once the
			// form is shown, by which time the player control exists.
			Load += Form1_Load;
			InitializeComponent();
		}
		//フォームがコンポーネントを破棄するために上書きします。
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		private AxWMPLib.AxWindowsMediaPlayer _AxWindowsMediaPlayer1;

		internal virtual AxWMPLib.AxWindowsMediaPlayer AxWindowsMediaPlayer1
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _AxWindowsMediaPlayer1; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				_AxWindowsMediaPlayer1 = value;
			}
		}

		private Button _Button1;

		internal virtual Button Button1
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _Button1; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				// Unhooking the old button first keeps a replaced button from still firing
				// Button1_Click and keeps the handler from being attached twice.
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		private PictureBox _PictureBox1;

		internal virtual PictureBox PictureBox1
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _PictureBox1; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				_PictureBox1 = value;
			}
		}

		private Button _Button2;

		internal virtual Button Button2
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _Button2; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}

		private Button _Button3;

		internal virtual Button Button3
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _Button3; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}

		private Button _Button4;

		internal virtual Button Button4
		{
			[System.Diagnostics.DebuggerStepThrough()]get { return _Button4; }
			[System.Diagnostics.DebuggerStepThrough(), MethodImpl(MethodImplOptions.Synchronized)]set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		//メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。
		//コード エディタを使って変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			AxWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			Button1 = new Button();
			PictureBox1 = new PictureBox();
			Button2 = new Button();
			Button3 = new Button();
			Button4 = new Button();
			((System.ComponentModel.ISupportInitialize)AxWindowsMediaPlayer1).BeginInit();
			SuspendLayout();
			//
			//AxWindowsMediaPlayer1
			//
			AxWindowsMediaPlayer1.Enabled = true;
			AxWindowsMediaPlayer1.Location = new Point(8, 72);
			AxWindowsMediaPlayer1.Name = "AxWindowsMediaPlayer1";
			AxWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxWindowsMediaPlayer1.OcxState")));
			AxWindowsMediaPlayer1.Size = new Size(344, 208);
			AxWindowsMediaPlayer1.TabIndex = 0;
			AxWindowsMediaPlayer1.Visible = false;
			//
			//Button1
			//
			Button1.BackColor = Color.DarkRed;
			Button1.ForeColor = Color.White;
			Button1.Location = new Point(8, 8);
			Button1.Name = "Button1";
			Button1.Size = new Size(40, 23);
			Button1.TabIndex = 1;
			Button1.Text = "→";
			//
			//PictureBox1
			//
			PictureBox1.Image = ((Image)(resources.GetObject("PictureBox1.Image")));
			PictureBox1.Location = new Point(72, 8);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new Size(56, 56);
			PictureBox1.TabIndex = 2;
			PictureBox1.TabStop = false;
			//
			//Button2
			//
			Button2.BackColor = Color.DarkRed;
			Button2.ForeColor = Color.White;
			Button2.Location = new Point(8, 40);
			Button2.Name = "Button2";
			Button2.Size = new Size(40, 23);
			Button2.TabIndex = 3;
			Button2.Text = "■";
			//
			//Button3
			//
			Button3.Location = new Point(128, 56);
			Button3.Name = "Button3";
			Button3.Size = new Size(16, 16);
			Button3.TabIndex = 4;
			Button3.Text = "×";
			//
			//Button4
			//
			Button4.Location = new Point(144, 8);
			Button4.Name = "Button4";
			Button4.TabIndex = 5;
			Button4.Text = "開く";
			//
			//Form1
			//
			AutoScaleBaseSize = new Size(5, 12);
			BackColor = Color.DarkOrange;
			ClientSize = new Size(224, 69);
			Controls.Add(Button4);
			Controls.Add(Button3);
			Controls.Add(Button2);
			Controls.Add(PictureBox1);
			Controls.Add(Button1);
			Controls.Add(AxWindowsMediaPlayer1);
			Name = "Form1";
			Text = "Form1";
			((System.ComponentModel.ISupportInitialize)AxWindowsMediaPlayer1).EndInit();
			ResumeLayout(false);
		}

		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			// The caption is the only play state: "→" means stopped or paused, so a click plays
			// and shows "||"; any other caption pauses and restores "→".
			if (Button1.Text == "→")
			{
				AxWindowsMediaPlayer1.Ctlcontrols.play();
				Button1.Text = "||";
			}
			else
			{
				AxWindowsMediaPlayer1.Ctlcontrols.pause();
				Button1.Text = "→";
			}

		}

		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			AxWindowsMediaPlayer1.Ctlcontrols.stop();
			// Resetting the caption makes the next Button1 click call play rather than pause.
			Button1.Text = "→";

		}

		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			// This ends the whole process at once instead of closing the form.
			Environment.Exit(0);
		}

		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			// Stopping here matches the initial "→" caption, so playback begins only from Button1.
			AxWindowsMediaPlayer1.Ctlcontrols.stop();
		}

		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			string InputURL = Interaction.InputBox("ファイルのURLを入力してください");
			// An empty string, including what InputBox returns on cancel, leaves the current URL
			// unchanged.
			if (InputURL != "")
			{
				AxWindowsMediaPlayer1.URL = InputURL;
			}


		}

	}

}
