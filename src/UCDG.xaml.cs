/*
 * Lets the user reorder grid rows by dragging them and shows the selected row's position. A mouse
 * press on a row records it as DraggedItem; moving with the button held opens a popup that follows
 * the pointer and selects the row underneath; releasing moves the dragged item in front of that
 * selected row in the shared SpeakDatas collection. IsEditing and IsDragging keep dragging and
 * cell editing apart: starting an edit cancels a drag, and the grid is read-only while the popup
 * is open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace SpeakSpeak
{
    /// UCDG.xaml の相互作用ロジック
    public partial class UCDG : UserControl
    {
        public bool IsEditing { get; set; }
        public bool IsDragging { get; set; }
        public static readonly DependencyProperty DraggedItemProperty =
             DependencyProperty.Register(nameof(DraggedItem), typeof(SpeakData), typeof(UCDG));
        public SpeakData DraggedItem
        {
            get { return (SpeakData)GetValue(DraggedItemProperty); }
            set { SetValue(DraggedItemProperty, value); }
        }

        public UCDG()
        {
            InitializeComponent();

            // Row headers show 1-based numbers, e.g. the row at index 0 gets the header "1".
            DG01.LoadingRow += (s, e) => { e.Row.Header = (e.Row.GetIndex() + 1).ToString(); };
            /// Itemの件数表示
            DG01.SelectionChanged += (s, e) =>
            {
                string n = (s as DataGrid).Items.Count.ToString();
                string now = ((s as DataGrid).SelectedIndex + 1).ToString();
                // With no selection SelectedIndex is -1, so now is "0" and the label is cleared;
                // selecting the third of 10 rows shows "[3 / 10]".
                string lp = now == "0" ? "" : "[" + now + " / " + n + "]";
                MainWindow mw = (MainWindow)Application.Current.MainWindow;
                mw.LinePos.Text = lp;
            };
        }

        private void OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            IsEditing = true;
            if (IsDragging)
            {
                // Starting a cell edit cancels any pending drag, which closes the popup and makes
                // the grid editable again.
                ResetDragDrop();
            }
        }

        private void OnCellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            IsEditing = false;
        }

        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsEditing) { return; }
            // Hit-tests at the pointer and climbs to the enclosing row; clicks outside any row, or
            // on a row already being edited, start no drag.
            DataGridRow row = UIHelpers.TryFindFromPoint<DataGridRow>((UIElement)sender, e.GetPosition(DG01));
            if (row == null || row.IsEditing) { return; }
            IsDragging = true;
            DraggedItem = (SpeakData)row.Item;
        }

        private void ResetDragDrop()
        {
            IsDragging = false;
            popup1.IsOpen = false;
            DG01.IsReadOnly = false;
        }

        private void LayoutRoot_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) // OnPreviewMouseLeftButtonUp
        {
            if (!IsDragging || IsEditing) { return; }
            // The drop target is whichever row LayoutRoot_MouseMove last selected under the
            // pointer.
            SpeakData dropTarget = (SpeakData)DG01.SelectedItem;
            if (dropTarget != null && DraggedItem != dropTarget)
            {
                // Removing first shifts the later indices, so the target's index is read
                // afterwards, and inserting there puts the dragged item just before the target:
                // dragging A onto D in [A,B,C,D] gives [B,C,D], then D at 2, then [B,C,A,D].
                SSData.Instance.SpeakDatas.Remove(DraggedItem); // Insert(index, DraggedItem)までは、SourceCollectionの削除はあり
                int targetIndex = SSData.Instance.SpeakDatas.IndexOf(dropTarget);
                if (targetIndex != -1)
                {
                    SSData.Instance.SpeakDatas.Insert(targetIndex, DraggedItem);
                }
                DG01.SelectedItem = DraggedItem;
                UCDGMain.IsDGModify = true; // Item Drag&Drop時もDG modified
            }
            // Runs on every release during a drag, including drops onto the same row or with
            // nothing selected.
            ResetDragDrop();
        }

        private void LayoutRoot_MouseMove(object sender, MouseEventArgs e)
        {
            /// Drag 操作
            if (!IsDragging || e.LeftButton != MouseButtonState.Pressed) { return; }

            // The first move with the button held opens the popup and makes the grid read-only, so
            // the drag cannot start a cell edit.
            if (!popup1.IsOpen)
            {
                DG01.IsReadOnly = true;
                popup1.IsOpen = true;
            }

            Size childSize = new Size(popup1.ActualWidth, popup1.ActualHeight);
            // Places the popup at the pointer, measured relative to this control, at its current
            // rendered size.
            popup1.PlacementRectangle = new Rect(e.GetPosition(this), childSize);

            Point position = e.GetPosition(DG01);
            DataGridRow row = UIHelpers.TryFindFromPoint<DataGridRow>(DG01, position);
            // Selecting the hovered row highlights the drop target and supplies it to the mouse-up
            // handler.
            if (row != null) { DG01.SelectedItem = row.Item; }
        }
    }
}
