/*
 * Reads text aloud for the edit window. Start speaks the selected text, or the whole text when
 * nothing is selected, with the voice, volume and rate taken from the window's controls, and keeps
 * the edit box disabled while it speaks. The hasSpeak flag is set by Start and cleared by the
 * completion handler, and it decides whether the Start, Pause and Stop commands are enabled. Pause
 * switches between pausing and resuming, and Stop cancels all queued speech.
 */
using System.Windows;
using System.Windows.Input;
using System.Speech.Synthesis;

namespace SpeakSpeak
{
    public class EWMain
    {
        #region variables

        /// <summary>
        /// A new synthesizer is created on each Start and disposed when its speech completes. Pause
        /// and Stop use this field without a null check, so they depend on CanPause and CanStop
        /// allowing them only while hasSpeak is true.
        /// </summary>
        SpeechSynthesizer Synthesizer;
        /// <summary>
        /// Static flag read when speech completes. False leaves BTN2 gray; true restores the colour
        /// that matches the current style.
        /// </summary>
        public static bool EWhasUiutlDll;

        #endregion

        #region prop

        /// <summary>
        /// Static, so its value is shared by every instance. MenuMain sets it before opening the
        /// edit window and reads it back after the window closes.
        /// </summary>
        public static string EditText { get; set; }

        #endregion

        #region EditWindow - TSpeak

        #region Start

        public void Start(object sender, ExecutedRoutedEventArgs e)
        {
            Synthesizer = new SpeechSynthesizer();
            hasSpeak = true;

            // 表示ボタン
            ((EditWindow)sender).BTN2.Foreground
                = (SScfg.STYLE_COLOR == "None")
                    ? System.Windows.Media.Brushes.Black : System.Windows.Media.Brushes.White;

            ((EditWindow)sender).EditBox.IsEnabled = false;

            string spkText = ((EditWindow)sender).EditBox.SelectedText;

            // An empty selection means the whole text box content is spoken.
            if (spkText == "")
                spkText = ((EditWindow)sender).EditBox.Text;

            // The selected value's string is used as the voice name. CanStart disables the command
            // while no voice is selected, so this value is not null here.
            Synthesizer.SelectVoice(((EditWindow)sender).CBSelVoice.SelectedValue.ToString());
            Synthesizer.Volume = (int)((EditWindow)sender).SldVol.Value;
            Synthesizer.Rate = (int)((EditWindow)sender).SldRate.Value;

            Synthesizer.SpeakAsync(spkText);

            // When speaking ends, this handler disposes this synthesizer, clears hasSpeak so Start
            // is enabled again, restores the button and pause-menu colours, and re-enables and
            // refocuses the edit box.
            Synthesizer.SpeakCompleted += (s, arg)
                 =>
            {
                Synthesizer.Dispose();
                hasSpeak = false;

                if (!EWhasUiutlDll)
                {
                    ((EditWindow)sender).BTN2.Foreground = System.Windows.Media.Brushes.Gray;
                }
                else
                {
                    ((EditWindow)sender).BTN2.Foreground
                        = (SScfg.STYLE_COLOR == "None")
                            ? System.Windows.Media.Brushes.Black : System.Windows.Media.Brushes.White;
                }
                ((EditWindow)sender).MenuPause.Foreground = System.Windows.Media.Brushes.Black;
                ((EditWindow)sender).EditBox.IsEnabled = true;
                ((EditWindow)sender).EditBox.Focus();
            };
        }
        #endregion

        public void CanStart(object sender, CanExecuteRoutedEventArgs e)
        {
            // Start is disabled when no voice is selected, when the static EditText is empty, or
            // while speech is running. It checks EditText, not the edit box's live text.
            e.CanExecute = !(((EditWindow)sender).CBSelVoice?.SelectedValue == null
                                    ||  EditText == "" || hasSpeak);
        }

        #region Pause

        public int SynthesRate { get; set; }

        public void Pause(object sender, ExecutedRoutedEventArgs e)
        {
            // The synthesizer's state decides the action: a paused synthesizer resumes and gets
            // normal colours back, and any other state pauses and turns the menu and button
            // yellow.
            if ( Synthesizer.State == SynthesizerState.Paused )
            {
                Synthesizer.Resume();

                ((EditWindow)sender).MenuPause.Foreground = System.Windows.Media.Brushes.Black;
                ((EditWindow)sender).BTN2.Foreground
                    = (SScfg.STYLE_COLOR == "None")
                        ? System.Windows.Media.Brushes.Black : System.Windows.Media.Brushes.White;
            }
            else
            {
                Synthesizer.Pause();
                ((EditWindow)sender).MenuPause.Foreground = System.Windows.Media.Brushes.Yellow;
                ((EditWindow)sender).BTN2.Foreground = System.Windows.Media.Brushes.Yellow;

            }
        }

        public void CanPause(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ( hasSpeak == true);
        }
        #endregion

        #region Stop
        public void Stop(object sender, ExecutedRoutedEventArgs e)
        {
            Synthesizer.SpeakAsyncCancelAll();
        }

        public void CanStop(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ( hasSpeak == true);
        }
        #endregion

        #endregion

        #region prop

        public int SynthesVolume { get; set; } = 50;

        private int _speechVol = 50;
        public int SpeechVol
        {
            get { return _speechVol; }
            set
            {
                // An unchanged value returns early. The expected range is the 0 to 100 noted
                // below.
                if ( _speechVol == value)
                    return;
                
                _speechVol = value;
            }
        }   //0～100

        private int _speechRate = 0;
        public int SpeechRate
        {
            get { return _speechRate; }
            set
            {
                // An unchanged value returns early. The expected range is the -10 to 10 noted
                // below.
                if (_speechRate == value )
                    return;
                _speechRate = value;
            }
        }   //-10～10

        #endregion

        #region variables

        bool hasSpeak;

        #endregion
    }
}
