/*
 * Handlers for the main window's menus: new, open, save, save as, close, help, version info, and
 * lazily created commands that add, delete or edit grid rows and change the style colour. Rows
 * live in SSData.Instance.SpeakDatas and are shown in UC1.DG01. UCDGMain.IsDGModify marks unsaved
 * changes and is checked before New or Open discards data. The routed handlers cast their sender
 * to MainWindow, so they must be bound on that window.
 */
namespace SpeakSpeak
{
    #region MainMenu
    public class MenuMain
    {
        public bool HasEdit;

        public void New(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The confirmation appears only when there are unsaved changes, and answering No
            // leaves the data untouched.
            if ( UCDGMain.IsDGModify )
            {
                if ( System.Windows.MessageBox.Show(
                        "\"" + SScfg.FileName + "\"\n" + Properties.Resources.MenuMain_Dialog_DataClear
                        , "File New"
                        , System.Windows.MessageBoxButton.YesNo
                        , System.Windows.MessageBoxImage.Information
                    ) == System.Windows.MessageBoxResult.No)
                    return;
            }

            // The grid is cleared, column widths are reset to their headers, then one blank
            // checked row is added so the grid has a row to select at index 0.
            MenuPart.Instance.ClearDG();

            foreach ( var col in ((MainWindow)sender).UC1.DG01.Columns )
            {
                col.Width = System.Windows.Controls.DataGridLength.SizeToHeader;
            }

            SSData.Instance.SpeakDatas.Add(
                    new SpeakData
                    {
                        Chk = true
                        ,Text = ""
                        ,IdNum = ""
                        ,Voice = ""
                    }
             );
            
            // Reset after adding the blank row, because that row does not count as an unsaved
            // change.
            UCDGMain.IsDGModify = false;
            ((MainWindow)sender).UC1.DG01.SelectedIndex = 0;
            ((MainWindow)sender).UC1.DG01.Focus();
        }

        public void CanNew(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (SSData.Instance.SpeakDatas.Count > 0);
        }

        public void Open(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Uses the same discard confirmation as New before the file dialog.
            if (UCDGMain.IsDGModify )
            {
                if ( System.Windows.MessageBox.Show(
                        "\"" + SScfg.FileName + "\"\n" + Properties.Resources.MenuMain_Dialog_DataClear
                        , "File New"
                        , System.Windows.MessageBoxButton.YesNo
                        , System.Windows.MessageBoxImage.Information
                    ) == System.Windows.MessageBoxResult.No)
                    return;
            }

            MenuPart.Instance.SSFileOpen();
        }

        public void CanOpen(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void Save(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Writes to the current path. CanSave requires a non-blank file name, so data with no
            // name has to go through Save As.
            MenuPart.Instance.SSFileSave( SScfg.FilePath );
        }

        public void CanSave(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !string.IsNullOrWhiteSpace(SScfg.FileName);
        }

        public void SaveAs(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MenuPart.Instance.SSFileSaveAs();
        }

        public void CanSaveAs(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (SSData.Instance.SpeakDatas.Count > 0);
        }

        public void Close( object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ((MainWindow)sender).Close();
        }

        public void CanClose(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private System.Windows.Input.ICommand _recentFile_Replace;
        public System.Windows.Input.ICommand RecentFile_Replace
        {
            get
            {
                // The ?? creates the command on first access and returns that same instance
                // afterwards. Its execute action is empty, and CanExecute is false while the
                // recent-file list is empty.
                return _recentFile_Replace ??
                    ( _recentFile_Replace = new RelayCommand(
                        () => { }
                        ,() =>
                        {
                            if (SScfg.RecentFileList.Count <= 0 )
                                return false;
                            
                            return true;
                        })
                    );
            }
        }

        private System.Windows.Input.ICommand _dgAddRow;
        public System.Windows.Input.ICommand DGAddRow
        {
            get
            {
                return _dgAddRow ??
                    ( _dgAddRow = new RelayCommand<MainWindow>
                        (
                            (param) =>
                           {
                               // Appends a blank row, then selects it, scrolls to it and makes its
                               // first column the current cell so typing starts there. Using
                               // Count-1 for Items assumes the grid lists SpeakDatas in the same
                               // order.
                               SSData.Instance.SpeakDatas.Add(
                                       new SpeakData
                                        {
                                               Chk = true
                                               , Text = "" 
                                               , IdNum = ""
                                               , Voice = "" 
                                        }
                                );
                               
                               param.UC1.DG01.SelectedItem = SSData.Instance.SpeakDatas[SSData.Instance.SpeakDatas.Count-1];
                               param.UC1.DG01?.ScrollIntoView( SSData.Instance.SpeakDatas[SSData.Instance.SpeakDatas.Count-1] );
                               param.UC1.DG01.Focus();

                               var cell
                                   = new System.Windows.Controls.DataGridCellInfo
                                       (
                                           param.UC1.DG01.Items[SSData.Instance.SpeakDatas.Count-1],
                                           param.UC1.DG01.Columns[0]
                                       );

                               param.UC1.DG01.CurrentCell = cell;
                           },
                            ( param) => 
                            {
                                // Caps the grid at 1000 rows: with 1000 items the command is
                                // disabled.
                                if ( param.UC1.DG01.Items.Count  >= 1000 ) return false;
                                return true;
                            }
                        )
                    );
            }
        }

        private System.Windows.Input.ICommand _dgDeleteRow;
        public System.Windows.Input.ICommand DGDeleteRow
        {
            get
            {
                return _dgDeleteRow ??
                    ( _dgDeleteRow = new RelayCommand<MainWindow>
                        (
                            (param) =>
                            {
                                if ( System.Windows.MessageBoxResult.Yes
                                        == System.Windows.MessageBox.Show
                                            ( Properties.Resources.MesBox_DeleteRow
                                            , "Delete Row"
                                            , System.Windows.MessageBoxButton.YesNo
                                            , System.Windows.MessageBoxImage.Information
                                            ) )
                                {
                                    // The selected item is cast with as, so a selection that is
                                    // not a SpeakData gives null. The modified flag is set because
                                    // a row was removed.
                                    SSData.Instance.SpeakDatas?.Remove( param.UC1.DG01?.SelectedItem as SpeakData );
                                    UCDGMain.IsDGModify = true;
                                    param.UC1.DG01?.Focus();
                                }

                                return;
                            }
                    ,( param) => 
                    {
                        // SelectedIndex is -1 when nothing is selected, and then the command is
                        // disabled.
                        if ( param.UC1.DG01.SelectedIndex <= -1 ) return false;
                        return true;
                    }
                    )
                );
            }
        }

        private System.Windows.Input.ICommand _dgEditRowText;
        public System.Windows.Input.ICommand DGEditRowText
        {
            get
            {
                return _dgEditRowText ??
                    ( _dgEditRowText = new RelayCommand<MainWindow>
                        (
                            (param) =>
                            {
                                // Commits any pending row edit first, so the Text passed to the
                                // edit window includes changes still in the grid.
                                param.UC1.DG01?.CommitEdit( System.Windows.Controls.DataGridEditingUnit.Row, true );

                                // The selected item is remembered so it can be selected again and
                                // scrolled to after the dialog closes.
                                var sv = param.UC1.DG01?.SelectedItem;

                                var ew = new EditWindow();
                                ew.Owner = param;

                                EWMain.EditText = ((param.UC1.DG01.SelectedItem as SpeakData)?.Text);

                                // ShowDialog blocks until the edit window closes. Because EditText
                                // is static, edits made there are visible here afterwards.
                                ew.ShowDialog();

                                // The row is written and the grid refreshed only when the text
                                // actually changed.
                                if ( EWMain.EditText != (param.UC1.DG01?.SelectedItem as SpeakData).Text )
                                {
                                    (param.UC1.DG01?.SelectedItem as SpeakData).Text = EWMain.EditText;
                                    param.UC1.DG01.Items?.Refresh();
                                }
                                
                                param.UC1.DG01?.Focus();
                                param.UC1.DG01.SelectedItem = sv;
                                param.UC1.DG01?.ScrollIntoView( sv );
                            }
                            ,  ( param) => 
                            {
                                if ( param.UC1.DG01.SelectedIndex <= -1 ) return false;
                                return true;
                            }
                        )
                );
            }
        }

        private System.Windows.Input.ICommand _colorSelect;
        public System.Windows.Input.ICommand ColorSelect
        {
            get
            {
                return _colorSelect ??
                    (_colorSelect = new RelayCommand<string>
                        (
                            (param) =>
                            {
                                // The parameter is the style colour name passed to
                                // ChangeStyleColor.
                                SelectBrush.Current.ChangeStyleColor(param);

                                // A yellow pause menu means speech is paused, so BTN3 keeps its
                                // yellow paused colour instead of the style colour.
                                if ( MW.MenuPause.Foreground != System.Windows.Media.Brushes.Yellow )
                                {
                                    MW.UC2.BTN3.Foreground =
                                        ( SScfg.STYLE_COLOR == "None")
                                            ? System.Windows.Media.Brushes.Black
                                            : System.Windows.Media.Brushes.White;
                                }

                                MW.UC1.DG01.Focus();
                            }
                        , (param) =>
                        {
                            return true;
                        }
                        )
                );
            }
        }

        public void Help(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The help page is expected under CurDir in help\index.html. If the file is missing, a
            // message shows the directory that was searched.
            if ( System.IO.File.Exists(SScfg.CurDir + "\\help\\index.html") )
            {
                try
                {
                    // Process.Start opens the page with its default handler. Any failure is caught
                    // and its message shown rather than thrown.
                    System.Diagnostics.Process.Start( SScfg.CurDir + "\\help\\index.html" );
                }
                catch ( System.Exception ex )
                {
                    System.Windows.MessageBox.Show( ex.Message
                        , "HELP Files - Open"
                        , System.Windows.MessageBoxButton.OK
                        , System.Windows.MessageBoxImage.Information
                    );
                }
            }
            else
            {
                System.Windows.MessageBox.Show( Properties.Resources.MesBox_Help_Missing + "\n" + SScfg.CurDir 
                    , "HELP"
                    , System.Windows.MessageBoxButton.OK
                    , System.Windows.MessageBoxImage.Information
                    );
            }
        }

        public void CanHelp( object sender, System.Windows.Input.CanExecuteRoutedEventArgs e )
        {
            e.CanExecute = true;
        }

        private System.Windows.Input.ICommand _verInfo;
        public System.Windows.Input.ICommand VerInfo
        {
            get
            {
                return _verInfo ??
                    (_verInfo = new RelayCommand
                    (
                        () =>
                        {
                            // Shows the text returned by MenuPart.Instance.VerInfo under the
                            // application's title.
                            System.Windows.MessageBox.Show
                            (
                                MenuPart.Instance.VerInfo()
                                ,"すぴいくすぴいく - Version"
                            );
                        }
                        ,() => { return true; }
                    )
                    );
            }
        }

        /// <summary>
        /// Read when MenuMain is constructed, so it holds whatever the application's main window is
        /// at that moment. ColorSelect relies on it.
        /// </summary>
        private MainWindow MW = (MainWindow)System.Windows.Application.Current.MainWindow;
    }

    #endregion
}
