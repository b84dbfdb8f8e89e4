/*
 * Window that edits and speaks a single text. The constructor builds the controls, creates one
 * EWMain that serves as both DataContext and target of the Play, Pause and Stop media commands,
 * then focuses the edit box. Each selection change computes the caret's line, column and character
 * position and writes them to three status text blocks.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpeakSpeak
{
    /// <summary>
    /// EditWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class EditWindow : Window
    {
        #region variables

        EWMain eWMain;

        #endregion

        #region constructor

        /// <summary>
        /// 初期化
        /// </summary>
        public EditWindow()
        {
            InitializeComponent();

            StartUp();

            EditBox.Focus();
        }

        #endregion

        void StartUp()
        {
            // Using one instance for bindings and command handlers lets both share the same
            // speaking state.
            DataContext
                 = eWMain
                 = new EWMain();

            CommandBindings.Add
                (
                    new System.Windows.Input.CommandBinding
                        (System.Windows.Input.MediaCommands.Play,
                             eWMain.Start,
                             eWMain.CanStart)
                );

            CommandBindings.Add
                (
                    new System.Windows.Input.CommandBinding
                        (System.Windows.Input.MediaCommands.Pause,
                             eWMain.Pause,
                             eWMain.CanPause)
                );

            CommandBindings.Add
                (
                    new System.Windows.Input.CommandBinding
                        (System.Windows.Input.MediaCommands.Stop,
                             eWMain.Stop,
                             eWMain.CanStop)
                );
        }

        private void EditBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
            int iPos = EditBox.CaretIndex;                                 // カーソル位置(CaretIndex)
            int iLineCount = EditBox.LineCount;                            // 行数(LineCount)
            // Stops the status update when the text box cannot report a line count yet.
            if (iLineCount < 0) { return; }                               // 行数が取得できなければ戻る。

            int lineIndex = EditBox.GetLineIndexFromCharacterIndex(iPos); // 行位置 
            int numLineLength = EditBox.GetLineLength(lineIndex);   // 文字数

            string strParagraph = EditBox.GetLineText(lineIndex);          // 当該段落の文章

            int numLength = strParagraph.Length;

            if (numLength > 0)
            {  //現在行のみ

                // GetLineText includes the line's trailing break, so it is removed to count only
                // visible characters. For "abc\r\n" (length 5), this check gives 4 and the next
                // overrides it with 3; "abc\n" gives 3.
                if (strParagraph.Contains("\n") || strParagraph.Contains("\r"))
                {
                    numLength = (strParagraph.Length) - 1;
                }

                if (strParagraph.Contains("\r\n"))
                {
                    numLength = (strParagraph.Length) - 2;
                }

                // Clamped so a line made only of a break never shows a negative length.
                numLineLength = (numLength < 0) ? 0 : numLength;
            }

            // The column is the caret index minus the index of the line's first character. For
            // example, caret 7 on a line starting at 5 gives column 2, a zero-based offset.
            int lineCurrent = EditBox.GetCharacterIndexFromLineIndex(lineIndex);

            // カーソル列位置
            int column = iPos - lineCurrent;

            int TextLength = EditBox.Text.Length;

            // The line number is shown 1-based, while the column and character position are
            // zero-based offsets.
            string MessageRow = string.Format("{0} / {1}（行）", lineIndex + 1, iLineCount);

            string MessageCol = string.Format("{0} / {1}（列）", column, numLineLength);

            string MessageTxt = string.Format("{0} / {1}（文字数）", iPos, TextLength);

            // 描画処理
            TBItem1.Text = MessageRow;
            TBItem2.Text = MessageCol;
            TBItem3.Text = MessageTxt;
        }
    }
}
