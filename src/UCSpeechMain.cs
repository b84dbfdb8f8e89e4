/*
 * Supplies the Execute and CanExecute handlers for the Play, Pause and Stop media commands and
 * forwards continuous-play, volume and rate settings to the speech engine reached through
 * SpeechPart.GetInstance. SpeechPart.hasSpeak gates the commands: Start sets it before speaking
 * and ignores requests while it is already set, and Pause and Stop are enabled only while it is
 * true. The grid whose selected row is spoken is looked up once, from the first open MainWindow.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SpeakSpeak
{
    public class UCSpeechMain
    {
        DataGrid DG;
        private bool _isContinu;
        private int _speechVol;
        private int _speechRate;
        MainWindow MW = Application.Current.Windows.OfType<MainWindow>().FirstOrDefault();
        public UCSpeechMain()
        {
            // Resolved only here; if no MainWindow or UC1 is found, DG stays null and CanStart
            // always reports false because the text check sees null.
            DG = MW?.UC1?.DG01;
        }
        public void Start(object sender, ExecutedRoutedEventArgs e)
        {
            if (!SpeechPart.hasSpeak)
            {
                // Set before TextSpeak so a repeated Start while speaking does nothing.
                SpeechPart.hasSpeak = true;
                SpeechPart.GetInstance.TextSpeak();
            }
        }
        public void CanStart(object sender, CanExecuteRoutedEventArgs e)
        {
            // Play is enabled only when the selected row has non-blank text, nothing is being
            // spoken, and the combo box in the grid's fourth column shows a non-empty value for
            // that row.
            e.CanExecute = !(
                string.IsNullOrWhiteSpace((DG?.SelectedItem as SpeakData)?.Text) ||
                SpeechPart.hasSpeak ||
                string.IsNullOrEmpty(((ComboBox)DG?.Columns[3]?.GetCellContent(DG.SelectedItem))?.Text));
        }
        public void Pause(object sender, ExecutedRoutedEventArgs e)
        {
            if (SpeechPart.hasSpeak) { SpeechPart.GetInstance.SpeakPause(); }
        }
        public void CanPause(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = SpeechPart.hasSpeak;
        }
        public void Stop(object sender, ExecutedRoutedEventArgs e)
        {
            if (SpeechPart.hasSpeak) { SpeechPart.GetInstance.SpeakStop(); }
        }
        public void CanStop(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = SpeechPart.hasSpeak;
        }

        public bool IsContinu
        {
            get => _isContinu;
            set
            {
                // Unchanged values return early; a new value is stored locally and pushed to the
                // engine, as the volume and rate setters below also do.
                if (_isContinu == value) { return; }
                _isContinu = value;
                SpeechPart.GetInstance.IsContinu = value;
            }
        }

        public int SpeechVol
        {
            get => _speechVol;
            set
            {
                if (_speechVol == value) { return; }
                _speechVol = value;
                SpeechPart.GetInstance.SynthesVolume = value;
            }
        }

        public int SpeechRate
        {
            get => _speechRate;
            set
            {
                if (_speechRate == value) { return; }
                _speechRate = value;
                SpeechPart.GetInstance.SynthesRate = value;
            }
        }
    }
}
