/*
 * Wires the standard media Play, Pause and Stop commands on this control to a UCSpeechMain
 * instance, which runs them and decides when each one is enabled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SpeakSpeak
{
    /// UCSpeech.xaml の相互作用ロジック
    public partial class UCSpeech : UserControl
    {
        private UCSpeechMain speechMain;

        public UCSpeech()
        {
            InitializeComponent();
            StartUp();
        }

        private void StartUp()
        {
            // UCSpeechMain captures the grid in its constructor, so whatever grid is reachable at
            // this point is the one every later CanStart check uses.
            speechMain = new UCSpeechMain();
            CommandBindings.Add(new CommandBinding(
                    MediaCommands.Play,
                    speechMain.Start,
                    speechMain.CanStart));
            CommandBindings.Add(new CommandBinding(
                    MediaCommands.Pause,
                    speechMain.Pause,
                    speechMain.CanPause));
            CommandBindings.Add(new CommandBinding(
                    MediaCommands.Stop,
                    speechMain.Stop,
                    speechMain.CanStop));
        }
    }
}
