/*
 * Swaps the application's colour theme by merging a brush dictionary from the uiutl assembly and
 * removing the one merged before it.
 */
using System;
using System.Windows;

namespace SpeakSpeak
{

	public sealed class SelectBrush
	{
		public static SelectBrush Current { get; } = new SelectBrush();

		private SelectBrush() { }

		private ResourceDictionary lastBrush;

		public void ChangeStyleColor(string BrushName)
        {
			var _brush = new ResourceDictionary();

			Application.Current.Resources.MergedDictionaries.Add(_brush);

			// Any unrecognised name falls back to BrushNone.
			var brushFile = BrushName switch
			{
				"None" => "BrushNone",
				"Blue" => "BrushBlue",
				"Green" => "BrushGreen",
				"Orange" => "BrushOrange",
				"Purple" => "BrushPurple",
				"SkyBlue" => "BrushSkyBlue",
				"Red" => "BrushRed",
				"Yellow" => "BrushYellow",
				_ => "BrushNone",
			};

			try
            {
				// Setting Source loads the XAML; lastBrush only moves on when that succeeds, so
				// the previous dictionary stays merged after a failure.
				_brush.Source = new System.Uri("pack://application:,,,/uiutl;component/Styles/" + brushFile + ".xaml",
					UriKind.RelativeOrAbsolute);
				Application.Current.Resources.MergedDictionaries.Remove(lastBrush);
				lastBrush = _brush;
			}
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Component - Style", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}

			// Stored even when loading failed; SpeechPart reads it to pick button colours.
			SScfg.STYLE_COLOR = BrushName;
        }
    }

}
