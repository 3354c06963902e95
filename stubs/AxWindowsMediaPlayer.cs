// Stand-in for Windows Media Player's ActiveX control (AxWMPLib), which does not exist here.
// It plays no sound: play, pause and stop each write one line naming the action and the URL.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		public AxHost.State OcxState;
		public string URL = "";
		public WMPControls Ctlcontrols;

		public AxWindowsMediaPlayer()
		{
			Ctlcontrols = new WMPControls(this);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class WMPControls
	{
		private AxWindowsMediaPlayer Player;

		public WMPControls(AxWindowsMediaPlayer Player)
		{
			this.Player = Player;
		}

		public void play()
		{
			Console.WriteLine("play " + Player.URL);
		}

		public void pause()
		{
			Console.WriteLine("pause " + Player.URL);
		}

		public void stop()
		{
			Console.WriteLine("stop " + Player.URL);
		}
	}
}
