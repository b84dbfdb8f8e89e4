/*
 * Builds the main window and wires it to the shared view model and the stored settings. The
 * constructor sets the data contexts and command bindings, brings stored settings forward,
 * optionally loads a colour theme from uiutl.dll, and limits drag-and-drop to one .spkml file. The
 * Loaded handler makes the exe folder the current directory, opens a file from the command line or
 * the most recent file, and restores volume and speed. The Closing handler can cancel on unsaved
 * edits; otherwise it writes the theme, recent list, volume and speed back to Settings, which the
 * next start reads again.
 */
using SpeakSpeak.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Input;

namespace SpeakSpeak
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    /// 
    public partial class MainWindow : Window
    {
        /// <summary>
        /// View model for the window. Its _uCDGMain and _speechMain become the contexts of UC1 and
        /// UC2, and _speechMain also handles Play, Pause and Stop, so it must exist before any
        /// binding below is added.
        /// </summary>
        private MWMain _mWMain;

        #region private void MWndSttUp()
        /// <summary>
        /// Must run after InitializeComponent, because UC1 and UC2 are created there and would be
        /// null before it.
        /// </summary>
        private void MWndSttUp()
        {
            _mWMain = new MWMain();
            DataContext = _mWMain;
            UC1.DataContext = _mWMain._uCDGMain;
            UC2.DataContext = _mWMain._speechMain;

            //メニューバー
            MenuMain menuMain = new MenuMain();

            // Bindings sit on the window, so every menu item and toolbar button that uses one of
            // these commands routes to the same MenuMain handler. Each CanX handler decides
            // whether those controls are enabled.
            CommandBindings.Add(new CommandBinding(ApplicationCommands.New, menuMain.New, menuMain.CanNew));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Open, menuMain.Open, menuMain.CanOpen));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Save, menuMain.Save, menuMain.CanSave));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.SaveAs, menuMain.SaveAs, menuMain.CanSaveAs));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Close, menuMain.Close, menuMain.CanClose));

            // Playback commands go straight to the speech part of the view model, not through
            // MenuMain.
            CommandBindings.Add(new CommandBinding(MediaCommands.Play, _mWMain._speechMain.Start, _mWMain._speechMain.CanStart));
            CommandBindings.Add(new CommandBinding(MediaCommands.Pause, _mWMain._speechMain.Pause, _mWMain._speechMain.CanPause));
            CommandBindings.Add(new CommandBinding(MediaCommands.Stop, _mWMain._speechMain.Stop, _mWMain._speechMain.CanStop));

            // No CanExecute handler is given, so Help is always enabled.
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, menuMain.Help));
        } 
        #endregion

        #region public MainWindow()
        public MainWindow()
        {
            InitializeComponent();
            MWndSttUp();

            //Configファイルの移行(コメント化すると、起動の都度移行を行う )
            try
            {
                // The per-user roaming config file only exists once Settings.Save has written
                // values at that level. When it is missing, Upgrade brings stored values forward,
                // and the colour is copied to SScfg so the theme step below sees it.
                string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming).FilePath;
                if (!File.Exists(path))
                {
                    Settings.Default.Upgrade();
                    SScfg.STYLE_COLOR = Settings.Default.STYLE_COLOR;
                }
            }
            catch (Exception ex)
            {
                // A failure here only warns, and startup goes on with the default setting values.
                MessageBox.Show(ex.Message, "Upgrade Configuration", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            //uiutl.dllが同じフォルダに存在すれば、スタイル適用
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uiutl.dll")))
            {
                //色設定情報取得
                SScfg.STYLE_COLOR = Settings.Default.STYLE_COLOR;

                // "uiutl.dll" is looked for in the exe folder, whatever the current directory.
                try
                {
                    //uiutl.dllから色リソース辞書読み込み
                    ResourceDictionary resourceDictionary = new ResourceDictionary();
                    // The pack URI reads the XAML from the referenced uiutl assembly. Merging it
                    // into the application resources is what lets FindResource locate "WndStyle"
                    // on the next line; if the assembly or style is missing, the exception lands
                    // in the catch below.
                    resourceDictionary.Source = new Uri("pack://application:,,,/uiutl;component/UI/WindowStyle.xaml", UriKind.RelativeOrAbsolute);
                    System.Windows.Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                    Style = System.Windows.Application.Current.FindResource("WndStyle") as Style;
                    // The Style menu is collapsed in the XAML and becomes visible only on this
                    // path.
                    MenuStyle.Visibility = Visibility.Visible;    //色設定メニューを表示する

                    // Applies the colour name taken from Settings, whose default is "None".
                    SelectBrush.Current.ChangeStyleColor(SScfg.STYLE_COLOR);
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message, "SpeakSpeak - Start", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                //Speech判定用
                SpeechPart.hasUiutlDll = true;
                // Both flags are set whenever the file exists, even when loading the theme threw
                // above.
                EWMain.EWhasUiutlDll = true;
            }

            //ハンドラ(イベント)
            Loaded += MWindow_Loaded;

            // Accepts only a drop of exactly one existing file with the extension ".spkml". The
            // comparison is case-sensitive, so "list.SPKML" or a drop of two files gives the
            // effect None.
            DragOver += (object s, DragEventArgs e) =>
            {
                // as string[] plus ?. leave drops null when the data is not a file drop, and the
                // first test below catches that.
                List<string> drops = (e.Data.GetData(DataFormats.FileDrop) as string[])?.ToList();
                if (drops == null || drops.Count > 1 || !File.Exists(drops.First()))
                {
                    e.Effects = DragDropEffects.None;
                    e.Handled = true;
                }
                else
                {
                    if (Path.GetExtension(drops.First()) != SScfg.FileExtension)
                    {
                        e.Effects = DragDropEffects.None;
                        e.Handled = true;
                    }
                    else
                    {
                        e.Effects = DragDropEffects.Copy;
                        e.Handled = true;
                    }
                }
            };

            // Drop does not repeat the DragOver checks. It opens only the first name through
            // MenuPart.
            Drop += (object s, DragEventArgs e) =>
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                    MenuPart.Instance.FileOpen(fileNames[0]);
                };
            };
            Closing += MWindow_Closing;

            // Puts keyboard focus on the grid in UC1 at startup.
            UC1.DG01.Focus();
        }
        #endregion

        #region MainWindow_Loaded
        private void MWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Element 0 is the exe path, and element 1, when present, is a file passed at launch.
            string[] cmds = Environment.GetCommandLineArgs();

            //アプリケーションのあるフォルダを現在フォルダにする
            SScfg.CurDir = Path.GetDirectoryName(cmds[0]);
            // Fixes the base folder for relative paths used after load.
            System.IO.Directory.SetCurrentDirectory(SScfg.CurDir);

            //前回表示文字列リストを取得する
            if (Settings.Default.RecentFileList != null)
            {
                // RecentFileList has no default value, so it stays null until a first Save and
                // SScfg keeps its own value.
                SScfg.RecentFileList = Settings.Default.RecentFileList;
            }

            // A launch argument wins over the recent list, even when it is not opened. Because of
            // the else-if, an argument that does not exist or does not end exactly in ".spkml"
            // leaves the window with no file.
            if (cmds.Length > 1)          //ファイルを指定して起動
            {
                string fname = cmds[1];
                // FileInfo.Extension includes the dot and is compared case-sensitively here.
                if (File.Exists(fname) && new FileInfo(fname).Extension == SScfg.FileExtension)
                    MenuPart.Instance.FileOpen(fname);
            }
            else if (SScfg.RecentFileList?.Count > 0)     //前回表示文字列
            {
                // Reopens entry 0 of the recent list.
                MenuPart.Instance.FileOpen(SScfg.RecentFileList[0] as string);
            }

            //音量値、読み上げ速度
            MWindow.UC2.SldVol.Value = Settings.Default.SetVol;
            // Restores both sliders. The Settings defaults are 50 for volume and 0 for speed.
            MWindow.UC2.SldRate.Value = Settings.Default.SetRate;
        }
        #endregion

        #region MainWindow_Closing
        /// <summary>
        /// Only "No" in the prompt stops the close. With "Yes", or when nothing was modified, the
        /// handler goes on to store the settings and the window closes.
        /// </summary>
        void MWindow_Closing(object sender, CancelEventArgs e)
        {
            //DataGrid変更
            if (UCDGMain.IsDGModify)
            {
                // The prompt is the quoted file name, a newline, then the localized
                // MenuMain_Closing_Modify text.
                if (MessageBox.Show("\"" + SScfg.FileName + "\"\n" + Properties.Resources.MenuMain_Closing_Modify, "Closing - Confirm", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                {
                    // Puts focus back on the grid so editing can resume after the close is
                    // cancelled.
                    UC1.DG01.Focus();                   //①ビュー用データソースにフォーカスセット
                    e.Cancel = true;
                    return;
                }
            }

            //色設定情報取得
            Settings.Default.STYLE_COLOR = SScfg.STYLE_COLOR;

            //最後に表示した文字リストを保存
            Settings.Default.RecentFileList = SScfg.RecentFileList;

            //音量値
            Settings.Default.SetVol = MWindow.UC2.SldVol.Value;
            //読み上げ速度
            Settings.Default.SetRate = MWindow.UC2.SldRate.Value;

            // Writes the user-scoped values to the roaming config. That file is the one the
            // constructor checks for on the next start, so after this the Upgrade step is skipped.
            Settings.Default.Save();
        }
        #endregion
    }       //End MainWindow()
}       //End namespace SpeakSpeak
