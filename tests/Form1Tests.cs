/*
 * Drives Form1 through its buttons and checks both the player state and the lines the form writes
 * to the console. Each test gets a freshly shown form, so the "stop " line written on start always
 * leads the captured output.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1
{
	public class Form1Tests : IDisposable
	{
		private StringWriter Output = new StringWriter();
		private Form1 Form = new Form1();

		public Form1Tests()
		{
			// Redirect before Show so the start-up line is captured too.
			Console.SetOut(Output);
			Form.Show();
		}

		public void Dispose()
		{
			Form.Dispose();
		}

		[Fact]
		public void StartLoadsPictureAndStopsPlayer()
		{
			Assert.NotNull(Form.PictureBox1.Image);
			Assert.Equal("stop \n", Output.ToString());
		}

		private void Open(string Typed)
		{
			// Answers the dialog that Button4 opens: on the first tick that finds a form other
			// than Form, it fills every text box on it and clicks that form's accept button.
			Timer Answer = new Timer();
			Answer.Tick += (sender, e) =>
			{
				foreach (Form Box in Application.OpenForms)
				{
					if (Box != Form)
					{
						Answer.Stop();
						foreach (Control Field in Box.Controls)
						{
							if (Field is TextBox)
							{
								Field.Text = Typed;
							}
						}
						((Button)Box.AcceptButton).PerformClick();
						return;
					}
				}
			};
			Answer.Start();
			Form.Button4.PerformClick();
		}

		[Fact]
		public void OpenHandsTypedUrlToPlayerAndKeepsItWhenLeftEmpty()
		{
			Open("file:///tmp/a.mp3");
			Assert.Equal("file:///tmp/a.mp3", Form.AxWindowsMediaPlayer1.URL);
			// An empty entry must leave the earlier URL in place.
			Open("");
			Assert.Equal("file:///tmp/a.mp3", Form.AxWindowsMediaPlayer1.URL);
		}

		[Fact]
		public void PlayThenPauseTogglesButton()
		{
			Form.AxWindowsMediaPlayer1.URL = "a.mp3";
			Form.Button1.PerformClick();
			Assert.Equal("||", Form.Button1.Text);
			Form.Button1.PerformClick();
			Assert.Equal("→", Form.Button1.Text);
			Assert.Equal("stop \nplay a.mp3\npause a.mp3\n", Output.ToString());
		}

		[Fact]
		public void StopResetsPlayButton()
		{
			Form.Button1.PerformClick();
			Form.Button2.PerformClick();
			Assert.Equal("→", Form.Button1.Text);
			Assert.Equal("stop \nplay \nstop \n", Output.ToString());
		}
	}
}
