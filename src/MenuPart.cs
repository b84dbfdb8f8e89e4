/*
 * Runs the file menu: opening, saving and clearing the speech list, and keeping the recent-files
 * submenu in step with SScfg.RecentFileList. Opening goes through FileOpen, which stops any
 * speech, asks before dropping unsaved edits, loads the XML through SSPart into SSData, rebinds
 * the grid and records the path in SScfg and the recent list. Saving serializes SSData's
 * collection off the UI thread, then resumes on it to update the file name shown and the modified
 * flag. SScfg.FilePath, SSData and UCDGMain.IsDGModify are the shared state each of these paths
 * reads and resets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using SpeakSpeak.Properties;

namespace SpeakSpeak
{
	public sealed class MenuPart
	{
		public static MenuPart Instance { get; } = new MenuPart();

		/// <summary>
		/// Read once when the single instance is built, so Instance must first be touched after the
		/// main window exists.
		/// </summary>
		private MainWindow MW = (MainWindow)Application.Current.MainWindow;

		private MenuPart() { }

		/// <summary>
		/// Empties the current collection in place and forgets the path; columns go back to sizing
		/// by cell content so widths from the old file don't carry over. IsDGModify is left as it
		/// is.
		/// </summary>
		public void ClearDG()
		{
			if (SpeechPart.hasSpeak) SpeechPart.GetInstance.SpeakStop();
			SScfg.FilePath = null;
			SSData.Instance.SpeakDatas.Clear();
			MW.DspFileName.Text = string.Empty;
			foreach (var col in MW.UC1.DG01.Columns)
				col.Width = DataGridLength.SizeToCells;
			MW.UC1.DG01.Focus();
		}

		public void SSFileOpen()
		{
			var xmlOpen = new OpenFileDialog()
			{
				InitialDirectory = string.IsNullOrEmpty(SScfg.FileDir) ? null : SScfg.FileDir,
				DefaultExt = SScfg.FileExtension,
				Filter = "SPKML file|*" + SScfg.FileExtension + "|XML file|*.xml|All File|*.*",
				FileName = string.IsNullOrEmpty(SScfg.FileName) ? null : SScfg.FileName,
			};

			if (xmlOpen.ShowDialog() == true)
			{
				// Resetting the flag here means FileOpen's unsaved-changes prompt never shows for
				// dialog opens, only for other callers such as recent-file clicks.
				UCDGMain.IsDGModify = false;
				FileOpen(xmlOpen.FileName);
			}
		}

		internal void FileOpen(string FilePath)
		{
			// 読み上げ中は操作なし
			if (SpeechPart.hasSpeak)
			{
				// A call made while speaking only stops the speech; the file isn't opened until a
				// later call.
				SpeechPart.GetInstance.SpeakStop();
				return;
			}

			// 変更ありの場合 および テキストの初期化(OpenClear)
			if (UCDGMain.IsDGModify == true)
			{
				if (MessageBox.Show("\"" + SScfg.FileName + "\"" + "\n" + Resources.MenuMain_Dialog_DataClear, "File New", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.No)
					return;
			}

			if (File.Exists(FilePath) == false)
			{
				// A missing path is warned about and passed to RepraceRFItem, which drops it from
				// the recent list without adding it back.
				_ = MessageBox.Show("\"" + FilePath + "\" " + Resources.MesBox_FileExist, "File Exists", MessageBoxButton.OK, MessageBoxImage.Warning);
				RepraceRFItem(FilePath);
				return;
			}

			// Clearing happens before the read, so a file that fails to deserialize leaves an
			// empty list and no current path.
			ClearDG();

			try
			{
				// The whole collection is replaced, not refilled, which is why the grid's
				// ItemsSource is set again below.
				SSData.Instance.SpeakDatas = SSPart.Deserialize<ObservableCollection<SpeakData>>(FilePath);
			}
			catch (Exception ex)
			{
				_ = MessageBox.Show(ex.Message, "DeSerialize", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			MW.UC1.DG01.ItemsSource = SSData.Instance.SpeakDatas;

			if (MW.UC1.DG01.Items.Count > 0)
			{
				// Now Referesh - DataGrid(Control) の位置を先頭に移動
				var topBorder = VisualTreeHelper.GetChild(MW.UC1.DG01, 0) as Decorator;
				var scrollVer = topBorder?.Child as ScrollViewer; // 一旦縦(ヨコを先にすると縦が表示されない不具合がある2024/10/19)

				scrollVer?.ScrollToTop();
				scrollVer?.ScrollToLeftEnd();
			}

			SScfg.FilePath = FilePath;
			MW.DspFileName.Text = SScfg.FileName;
			// Deserializing runs each SpeakData setter, and each one sets IsDGModify, so the flag
			// must be reset after loading.
			UCDGMain.IsDGModify = false;
			RepraceRFItem(FilePath);
		}  // End Of FileOpen

		/// <summary>
		/// Moves FilePath to the front of the recent list if it exists on disk, caps the list at
		/// 12, then rebuilds the submenu: one item per existing file, a separator and a
		/// clear-history item. A null or missing path is only removed. Example: with 12 entries and
		/// a new file, the insert makes 13 and RemoveAt(12) drops the oldest.
		/// </summary>
		public void RepraceRFItem(string FilePath)
		{
			if (SScfg.RecentFileList.IndexOf(FilePath) > -1)
			{
				_ = SScfg.RecentFileList.Remove(FilePath);
			}

			if (File.Exists(FilePath))
			{
				SScfg.RecentFileList.Insert(0, FilePath);
			}

			if (SScfg.RecentFileList.Count > 12)
			{
				SScfg.RecentFileList.RemoveAt(12);
			}

			var missingFiles = new List<string>();

			var RFmenuLyr = MW.MRUList1;

			RFmenuLyr.Items.Clear(); // メニューのファイル履歴アイテムを初期化

			// ファイル履歴のコレクションをメニューのアイテムに登録し直し
			for (var i = 0; i < SScfg.RecentFileList.Count; i++)
			{
				var itemFPath = SScfg.RecentFileList[i];

				MenuItem mmenu;

				if (File.Exists(itemFPath))
				{
					try
					{
						mmenu = new MenuItem
						{
							Header = itemFPath,
						};
						// itemFPath is declared inside the loop, so each handler captures its own
						// path and opens its own file.
						mmenu.Click += (s, e) => { FileOpen(itemFPath); };
						mmenu.CommandParameter = itemFPath;
						RFmenuLyr.Items.Add(mmenu);
					}
					catch (Exception ex)
					{
						_ = MessageBox.Show(ex.Message, "Recent File", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
				else
				{
					missingFiles.Add(itemFPath);
				}
			}

			// 履歴クリアのアイテムを追加
			var mmenuSeparator = new Separator();
			RFmenuLyr.Items.Add(mmenuSeparator);

			var imgDel = new Image() { Source = new BitmapImage(new Uri(@"Assets\DeleteList.png", UriKind.Relative)), Width = 16.0, Height = 16.0 };

			var mmenuCln = new MenuItem { Header = Resources.Menu_File_RecentlyClear, Icon = imgDel };
			// Passing null rebuilds the submenu with only the separator and clear item, since
			// File.Exists(null) is false.
			mmenuCln.Click += (s, e) => { SScfg.RecentFileList.Clear(); RepraceRFItem(null); };
			RFmenuLyr.Items.Add(mmenuCln);

			// Missing files are left out of the menu and removed from the list only after the
			// loop, since removing them while indexing would shift later entries.
			if (missingFiles.Count > 0)
			{
				foreach (var missingFile in missingFiles)
				{
					_ = SScfg.RecentFileList.Remove(missingFile);
				}
			}
		}  // End Of RepraceRFItem

#pragma warning disable CA1801
		/// <summary>
		/// Saves over an existing file only; a missing name is refused, and a read-only or hidden
		/// file sends the user to Save As instead. Being async void, it catches and shows its own
		/// failures.
		/// </summary>
		public async void SSFileSave(string FName)
		{
			if (File.Exists(FName) == false)
			{
				_ = MessageBox.Show(Resources.MesBox_Save_FileNameMsg1 + "\n" + "\"" + FName + "\"", "File Save", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}
			else if ((File.GetAttributes(FName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
			{
				_ = MessageBox.Show(Resources.MesBox_Save_FileNameMsg2, "File Save - XML Write", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				SSFileSaveAs();
				return;
			}
			else if ((File.GetAttributes(FName) & FileAttributes.Hidden) == FileAttributes.Hidden)
			{
				_ = MessageBox.Show(Resources.MesBox_Save_FileNameMsg3, "File Save - XML Write", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				SSFileSaveAs();
				return;
			}

			try // Serialize and Save
			{
				// ConfigureAwait(true) resumes on the UI thread, which the message box and the
				// IsDGModify update after it need.
				await Task.Run(() => SSPart.SerializeAsync(SSData.Instance.SpeakDatas, FName)).ConfigureAwait(true);
			}
			catch (Exception ex)
			{
				_ = MessageBox.Show(ex.Message, "Serialize", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			_ = MessageBox.Show(Resources.MesBox_Save_FileNameMsg4 + "\n" + "\"" + FName + "\"", "File Save", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			UCDGMain.IsDGModify = false;
		}  // End Of FileSave()

		/// <summary>
		/// Unlike SSFileSave, accepts any chosen name, then makes it the current file and puts it
		/// at the top of the recent list. Cancelling the dialog changes nothing.
		/// </summary>
		public async void SSFileSaveAs()
		{
			var saveDialog = new SaveFileDialog();

			saveDialog.InitialDirectory = SScfg.FileDir;
			saveDialog.DefaultExt = SScfg.FileExtension;
			saveDialog.Filter = "SPKML file|*" + SScfg.FileExtension + "|XML file|*.xml|All File|*.*";
			saveDialog.FileName = string.IsNullOrWhiteSpace(SScfg.FileName) == true // False: 値あり
				  ? Resources.Dialog_Save_FileName
				  : SScfg.FileName;

			if (saveDialog.ShowDialog() == true)
			{
				try
				{
					await Task.Run(() => SSPart.SerializeAsync(SSData.Instance.SpeakDatas, saveDialog.FileName)).ConfigureAwait(true);
				}
				catch (Exception ex)
				{
					_ = MessageBox.Show(ex.Message, "Serialize", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return;
				}

				MW.UC1.DG01.ItemsSource = SSData.Instance.SpeakDatas;
				SScfg.FilePath = saveDialog.FileName;
				MW.DspFileName.Text = SScfg.FileName;
				UCDGMain.IsDGModify = false;
				RepraceRFItem(saveDialog.FileName);
			}
		}
#pragma warning restore CA1801

		/// <summary>
		/// Builds a multi-line text with the assembly version and location, OS and process bitness,
		/// current culture, machine name and user name.
		/// </summary>
		public string VerInfo()
		{
			var sb = new StringBuilder();
			var aCurAssembly = Assembly.GetExecutingAssembly();

			_ = sb.Append("「すぴいくすぴいく」" + Environment.NewLine + "Version : " + aCurAssembly.GetName().Version?.ToString() + Environment.NewLine + "\r\n");
			_ = sb.Append("実行ファイル : " + aCurAssembly.Location + Environment.NewLine + Environment.NewLine);

			if (Environment.Is64BitOperatingSystem)
			{
				_ = sb.Append("64bit OS / ");
			}
			else
			{
				_ = sb.Append("32bit OS / ");
			}

			if (Environment.Is64BitProcess)
			{
				_ = sb.Append("64bit プロセス" + Environment.NewLine);
			}
			else
			{
				_ = sb.Append("32bit プロセス" + Environment.NewLine);
			}

			_ = sb.Append("言語（カルチャ情報） : " + Thread.CurrentThread.CurrentCulture.DisplayName + Environment.NewLine);

			_ = sb.Append("コンピューター名 : " + Environment.MachineName + Environment.NewLine);
			_ = sb.Append("ログオンしている人のユーザー名 : " + Environment.UserName + Environment.NewLine);
			return sb.ToString();
		}
    }

}
