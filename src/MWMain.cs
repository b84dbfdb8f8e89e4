/*
 * Creates the main menu, grid and speech controls, then loads the installed voices into
 * SpeechPart's shared voice list.
 */
using System.Windows;

namespace SpeakSpeak
{
	public class MWMain
	{
		public MenuMain _menuMain      { get; set; }
		public UCDGMain _uCDGMain      { get; set; }
		public UCSpeechMain _speechMain { get; set; }

		public MWMain()
		{
			_menuMain   = new MenuMain();
			_uCDGMain   = new UCDGMain();
			_speechMain = new UCSpeechMain();

			SpeechPart.GetInstance.GetVoices();
		}
	}
}
