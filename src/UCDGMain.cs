/*
 * View-model behind the grid's add, delete and edit-text commands and its check-all box. The
 * constructor seeds the shared SpeakDatas collection with one blank row and binds it to the main
 * window's grid, so it needs MainWindow and its UC1 control to exist already. Each command is
 * built on first use; add and delete edit the collection directly and set the static IsDGModify
 * flag, which UCDG also sets after a drag reorder. CBChk copies its checked state onto every row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SpeakSpeak.Properties;

namespace SpeakSpeak
{
    public class UCDGMain : INotifyPropertyChanged
    {
        public static bool IsDGModify { get; set; } = false;
        private ICommand _ctmDGAddRow;
        private ICommand _ctmdgDeleteRow;
        private ICommand _ctmdgEditRowText;
        /// <summary>
        /// Read when the instance is created, so Application.Current.MainWindow must already be set
        /// by then.
        /// </summary>
        MainWindow MW = (MainWindow)Application.Current.MainWindow;
        public UCDGMain()
        {
            SSData.Instance.SpeakDatas.Add(new SpeakData() { Chk = true, Text = "", IdNum = "", Voice = "" });
            MW.UC1.DG01.ItemsSource = SSData.Instance.SpeakDatas;
            // Cleared after seeding so the blank starter row does not count as a modification.
            IsDGModify = false;
            MW.UC1.DG01.SelectedIndex = 0;
            MW.UC1.DG01.Focus();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private static readonly PropertyChangedEventArgs CBChkPropertyChangedEventArgs = new PropertyChangedEventArgs(nameof(CBChk));
        /// <summary>
        /// The backing field is static, so every instance reads and writes the same checked state.
        /// </summary>
        private static bool _cBChk = true;
        public bool CBChk
        {
            get => _cBChk;
            set
            {
                // An unchanged value returns early, so rows are not rewritten and no change
                // notification fires.
                if (_cBChk == value) { return; }
                _cBChk = value;
                foreach (SpeakData dt in SSData.Instance.SpeakDatas)
                {
                    dt.Chk = value;
                }
                PropertyChanged?.Invoke(this, CBChkPropertyChangedEventArgs);
            }
        }

        public ICommand CTMDGAddRow
        {
            // ??= builds the command on first access and returns that same instance afterwards.
            get => _ctmDGAddRow ??= new RelayCommand(
                () =>
                {
                    SSData.Instance.SpeakDatas.Add(new SpeakData() { Chk = true, Text = "", IdNum = "", Voice = "" });
                    // The new row is always last, so it is selected and scrolled into view for
                    // immediate entry.
                    MW.UC1.DG01.SelectedItem = SSData.Instance.SpeakDatas[SSData.Instance.SpeakDatas.Count - 1];
                    MW.UC1.DG01?.ScrollIntoView(SSData.Instance.SpeakDatas[SSData.Instance.SpeakDatas.Count - 1]);
                    IsDGModify = true;
                },
                () =>
                {
                    // Adding is disabled once the grid holds 1000 items.
                    return MW.UC1.DG01.Items.Count < 1000;
                }
                );
        }

        public ICommand CTMDGDeleteRow
        {
            get => _ctmdgDeleteRow ??= new RelayCommand(
                () =>
                {
                    // Only after the user confirms is the selected row removed from the
                    // collection; the bound grid updates from that removal.
                    if (MessageBoxResult.Yes == MessageBox.Show(Resources.MesBox_DeleteRow, "Delete Row", MessageBoxButton.YesNo, MessageBoxImage.Asterisk))
                    {
                        SSData.Instance.SpeakDatas?.Remove(MW.UC1.DG01?.SelectedItem as SpeakData);
                        IsDGModify = true;
                    }
                },
                () =>
                {
                    // Requires a selection; SelectedIndex is -1 when nothing is selected.
                    return MW.UC1.DG01.SelectedIndex > -1;
                }
                );
        }

        public ICommand CTMDGEditRowText
        {
            get => _ctmdgEditRowText ??= new RelayCommand(
                () =>
                {
                    // Commits any pending cell edit first so the dialog starts from the row's
                    // current text.
                    MW.UC1.DG01?.CommitEdit(DataGridEditingUnit.Row, true);
                    object objRow = MW.UC1.DG01.SelectedItem;

                    /// Editbox Start
                    EditWindow ew = new EditWindow();
                    ew.Owner = MW;
                    // Text passes to and from the modal dialog through the static EWMain.EditText.
                    EWMain.EditText = (MW.UC1.DG01.SelectedItem as SpeakData)?.Text;
                    ew.ShowDialog();
                    // The row is written and the grid refreshed only when the dialog returned
                    // different text.
                    if (EWMain.EditText != (MW.UC1.DG01?.SelectedItem as SpeakData).Text)
                    {
                        (MW.UC1.DG01?.SelectedItem as SpeakData).Text = EWMain.EditText;
                        MW.UC1.DG01.Items?.Refresh();
                    }

                    MW.UC1.DG01?.Focus();
                    // Restores the selection captured before the dialog opened and scrolls back to
                    // it.
                    MW.UC1.DG01.SelectedItem = objRow;
                    MW.UC1.DG01?.ScrollIntoView(objRow);
                },
                () =>
                {
                    return MW.UC1.DG01.SelectedIndex > -1;
                }
                );
        }
    }
}
