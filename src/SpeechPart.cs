/*
 * Speaks grid rows with System.Speech: TextSpeak reads the selected row, speaks it on a fresh
 * SpeechSynthesizer and, in continuous mode, selects the next row and calls itself again from the
 * completion handler. SpeakPause and SpeakStop act on the synthesizer the last TextSpeak made.
 * hasSpeak and hasStop are shared between these calls, and editing controls stay disabled while
 * speech runs.
 */
using System;
using System.Collections.Generic;
using System.Speech.Synthesis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SpeakSpeak.Properties;

namespace SpeakSpeak
{
    class SpeechPart
    {
		public static SpeechPart GetInstance { get; } = new SpeechPart();

		/// <summary>
		/// GetVoices appends without clearing, so each call adds another copy of every voice.
		/// </summary>
		public static ICollection<VoiceInfo> VList { get; private set; } = new List<VoiceInfo>();

		public static bool hasUiutlDll = false;
		public static bool hasSpeak = false;  // 編集を禁止する状態 = 読上中

		public int SynthesVolume { get; set; } = 50;
		public int SynthesRate { get; set; }

		public bool IsContinu { get; set; }

		private DataGrid DG;
		private SpeechSynthesizer Synthesizer;
		
		private MainWindow MW = (MainWindow)Application.Current.MainWindow;

		/// <summary>
		/// Set by SpeakStop so the completion handler ends the chain instead of moving to the next
		/// row.
		/// </summary>
		private bool hasStop;

		private SpeechPart() { }

		/// <summary>
		/// インストール済の Voice(音声モデル) のロード
		/// </summary>
		public void GetVoices()
        {
            using (var syn = new SpeechSynthesizer())
            {
                var col = syn.GetInstalledVoices();

                foreach (var info in col)
                {
                    VList.Add(new VoiceInfo()
                    {
                        Name = info.VoiceInfo.Name,
                        Description = info.VoiceInfo.Description,
                        Gender = info.VoiceInfo.Gender.ToString(),
                    }
                    );
                }
            }
        }

		/// <summary>
		/// Needs a selected SpeakData row. It doesn't set hasSpeak itself; the chained call in the
		/// completion handler sets it before calling.
		/// </summary>
		public void TextSpeak()
		{
			DG = MW.UC1.DG01;
			
			var SelAvailable = (DG.SelectedItem as SpeakData).Chk;
			var SpeakText = (DG.SelectedItem as SpeakData).Text;
			var Voice = (DG.SelectedItem as SpeakData).Voice;
			var SelIdx = DG.SelectedIndex;

			if(hasUiutlDll == false)
                MW.UC2.BTN3.Foreground = Brushes.Black;

            Synthesizer = new SpeechSynthesizer();

			EditEnabled(false);
			hasStop = false;

			// In continuous mode an unchecked row speaks empty text, so completion still fires and
			// the chain moves past it.
			if (SelAvailable == false && IsContinu)
				SpeakText = string.Empty;

			try
			{
				if (Voice != string.Empty)
				{
					Synthesizer.SelectVoice(Voice);
				}
				else
				{
					// A row with text but no voice is emptied after the message, so nothing is
					// spoken but completion still fires.
					if (!string.IsNullOrWhiteSpace(SpeakText))
					{
						SpeakText = string.Empty;
					
						_ = MessageBox.Show(Resources.MesBox_Voice_NonSelect, "Voice - Non Select", MessageBoxButton.OK, MessageBoxImage.Information);
				
					}
				}

				Synthesizer.Volume = SynthesVolume;
				Synthesizer.Rate = SynthesRate;
				Synthesizer.SpeakAsync(SpeakText);
			}
			catch (Exception ex)
			{
				_ = MessageBox.Show(ex.Message, "Synthesizer - Set Parameter", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				Synthesizer.Dispose();
				hasSpeak = false;
				EditEnabled(true);
				_ = DG.Focus();
				_ = ((DataGridRow)DG.ItemContainerGenerator.ContainerFromIndex(SelIdx)).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
				return;
			}

			// Example with 3 rows in continuous mode, starting at index 1: completion selects row
			// 2 and speaks it; when row 2 completes, 3 < 3 fails, the chain ends and the button
			// colour resets.
			Synthesizer.SpeakCompleted += (s, arg) =>
			{
				EditEnabled(true);
				Synthesizer.Dispose();
				hasSpeak = false;

				_ = DG.Focus();
				

				if (IsContinu && !hasStop)
				{
					if (SelIdx +1 < DG.Items.Count)
					{
						DG.SelectedIndex = (SelIdx + 1);
						DG.ScrollIntoView(DG.SelectedItem);
						hasSpeak = true;
						TextSpeak();
						_ = ((DataGridRow)DG.ItemContainerGenerator.ContainerFromIndex(SelIdx)).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						return;
					}
				}
				
				// Without uiutl the button turns grey when idle; with it, black on the "None"
				// style and white otherwise.
				if (hasUiutlDll == false)
                    MW.UC2.BTN3.Foreground = Brushes.Gray;
                else
                {
                    MW.UC2.BTN3.Foreground = SScfg.STYLE_COLOR == "None" ? Brushes.Black :  Brushes.White; 
                }

                _ = ((DataGridRow)DG.ItemContainerGenerator.ContainerFromIndex(SelIdx)).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
			};
		} // End Of TextSpeak

		/// <summary>
		/// Toggles pause and resume on the current synthesizer, so TextSpeak must have run first;
		/// yellow marks the paused state.
		/// </summary>
		public void SpeakPause()
		{
			if (Synthesizer.State == SynthesizerState.Paused)
			{
				Synthesizer.Resume();
				MW.MenuPause.Foreground = Brushes.Black;

				MW.UC2.BTN3.Foreground = SScfg.STYLE_COLOR == "None" ? Brushes.Black : Brushes.White;
            }
			else
			{
				Synthesizer.Pause();
				MW.MenuPause.Foreground = Brushes.Yellow;
                 
                MW.UC2.BTN3.Foreground = Brushes.Yellow;
            }
		}

		public void SpeakStop()
		{
			MW.MenuPause.Foreground = Brushes.Black;

			// SpeakCompleted, which cancelling raises, reads hasStop and so doesn't start the next
			// row.
			Synthesizer.SpeakAsyncCancelAll();
			hasStop = true;
		}

		/// <summary>
		/// Turns the grid, file and row-edit menus, recent list and toolbar on or off together, so
		/// nothing edits the rows mid-speech.
		/// </summary>
		private void EditEnabled(bool B)
		{
			DG.IsEnabled = B;

			MW.MnFNew.IsEnabled = B;
			MW.MnFOpn.IsEnabled = B;
			MW.MnFSv.IsEnabled = B;
			MW.MnFSvAs.IsEnabled = B;
			MW.MRUList1.IsEnabled = B;
			MW.MnEAddRow.IsEnabled = B;
			MW.MnEDelRow.IsEnabled = B;
			MW.MnERowEdt.IsEnabled = B;
			MW.MWToolBar.IsEnabled = B;
		}
	}  // End Of SpeechPart(class)

	public class VoiceInfo
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string Gender { get; set; }
	}
}
