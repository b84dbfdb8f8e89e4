/*
 * Holds the program's shared state: SScfg keeps the current file path split into folder and name,
 * plus the recent-file list and style name; SSData keeps the single collection of rows the grid
 * shows; SpeakData is one row. Every SpeakData setter that changes a value marks the grid as
 * modified through UCDGMain.IsDGModify.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace SpeakSpeak
{
     public static class SScfg
    {
        public const string FileExtension = ".spkml";

        /// <summary>
        /// Defaults to the user's documents folder, used as the open and save dialogs' start
        /// folder.
        /// </summary>
        public static string FileDir { get; private set; } = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public static string FileName { get; private set; }
        private static string _filePath = null;

        /// <summary>
        /// Setting it also sets FileDir and FileName: C:\Docs\a.spkml gives C:\Docs and a.spkml. An
        /// empty or blank value resets FileDir to the documents folder and FileName to null. If
        /// splitting the path throws, the error is shown and none of the three changes.
        /// </summary>
        public static string FilePath
        {
            // SScfg.FilePathのプロパティ
            get 
            { 
                return _filePath; 
            }
            set
            {
                if (_filePath == value)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(value))
                {
                    FileDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    FileName = null;
                    _filePath = value;
                    return;
                }
                try
                {
                    FileDir = Path.GetDirectoryName(value);
                    FileName = Path.GetFileName(value);
                    _filePath = value;
                }
                catch(Exception ex)
                {
                    _ = MessageBox.Show(ex.Message, "Get Path/Directory Name/File Name",
                                MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        public static string CurDir = "";

        /// <summary>
        /// Most recent first; RepraceRFItem caps it at 12 entries and mirrors it in the menu.
        /// </summary>
        public static List<string> RecentFileList { get; set; } = new List<string>();
        // Y 文字列のベクトル(ファイル読込の記録)
        public static string STYLE_COLOR { get; set; } = "None";

    }
    
    public sealed class SSData
	{
		public static SSData Instance { get; } = new SSData();

        /// <summary>
        /// FileOpen replaces this collection, so read it from Instance each time rather than
        /// keeping a reference.
        /// </summary>
        public ObservableCollection<SpeakData> SpeakDatas { get; set; } = new ObservableCollection<SpeakData>();
        private SSData() { }
    }
    /// <summary>
    /// Only Chk and Text raise PropertyChanged; IdNum and Voice mark the grid modified without
    /// notifying.
    /// </summary>
    public class SpeakData : INotifyPropertyChanged
    {
        private string _idNum;
        private bool _chk;
        private string _text;
        private string _voice;

        private static readonly PropertyChangedEventArgs ChkPropertyChangedEventArgs = new PropertyChangedEventArgs("Chk");
        private static readonly PropertyChangedEventArgs TextPropertyChangedEventArgs = new PropertyChangedEventArgs("Text");

        public string IdNum
        {
            get { return _idNum; }
            set
            {
                if (_idNum == value)
                    return;
                _idNum = value;

                UCDGMain.IsDGModify = true;
            }
        }

        public bool Chk
        {
            get { return _chk; }
            set
            {
                if (_chk != value)
                {
                    _chk = value;
                    UCDGMain.IsDGModify = true;
                    PropertyChanged?.Invoke(this, ChkPropertyChangedEventArgs);
                }
            }
        }
        public string Text
        {
            get { return _text; }
            set
            {
                if (_text == value)
                    return;
                _text = value;

                UCDGMain.IsDGModify = true;
              
                PropertyChanged?.Invoke(this, TextPropertyChangedEventArgs);
            }
        }
        public string Voice
        {
            get { return _voice; }
            set
            {
                if (_voice == value)
                    return;
                _voice = value;

                UCDGMain.IsDGModify = true;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
