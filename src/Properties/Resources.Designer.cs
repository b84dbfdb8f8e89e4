/*
 * Gives typed static access to the localized strings in the embedded
 * "SpeakSpeak.Properties.Resources" table. Each property passes its own key, together with the
 * optional Culture override, to a ResourceManager that is created on first use and then cached.
 * The XAML reads these properties through x:Static for window, menu and toolbar text, and the code
 * reads some of them directly, such as the text of the closing prompt. The key string inside each
 * getter must match the resource name exactly; otherwise GetString finds nothing for it.
 */
namespace SpeakSpeak.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        /// <summary>
        /// Cache for the ResourceManager. It stays null until the first property read and is then
        /// reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override for all lookups. While it is null, GetString uses the calling thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Lazy creation: the first read builds the manager over this assembly's embedded
            // resources under the base name given, and later reads return the same instance.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name. A mismatch makes every
                    // lookup fail when it is first used.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SpeakSpeak.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup
        ///   操作に対して、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns the override, or null when none has been set.
            get {
                return resourceCulture;
            }
            // Setting a culture affects only lookups made afterwards. Text already read by
            // x:Static when the XAML loaded keeps the culture that applied at that time.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// App Exception。
        /// </summary>
        public static string App_Exc {
            get {
                // Each getter does a fresh GetString with the current override, so the result
                // follows Culture changes and falls back through parent cultures to the neutral
                // resources.
                return ResourceManager.GetString("App_Exc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Id:
        /// </summary>
        public static string DGColumn_Head_IdNum {
            get {
                // The value is looked up again on every read; nothing is cached per property.
                return ResourceManager.GetString("DGColumn_Head_IdNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Play
        /// </summary>
        public static string DGColumn_Head_Select {
            get {
                return ResourceManager.GetString("DGColumn_Head_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Text To Speech
        /// </summary>
        public static string DGColumn_Head_Text {
            get {
                return ResourceManager.GetString("DGColumn_Head_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Select Voice
        /// </summary>
        public static string DGColumn_Head_Voice {
            get {
                return ResourceManager.GetString("DGColumn_Head_Voice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Text File Name
        /// </summary>
        public static string Dialog_Save_FileName {
            get {
                // The same key is found in any culture-specific table in the assembly before the
                // neutral one is used.
                return ResourceManager.GetString("Dialog_Save_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Edit
        /// </summary>
        public static string Menu_Edit {
            get {
                // Header of the Edit menu in MainWindow.xaml.
                return ResourceManager.GetString("Menu_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Copy
        /// </summary>
        public static string Menu_Edit_Copy {
            get {
                return ResourceManager.GetString("Menu_Edit_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Cut
        /// </summary>
        public static string Menu_Edit_Cut {
            get {
                return ResourceManager.GetString("Menu_Edit_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Delete
        /// </summary>
        public static string Menu_Edit_Delete {
            get {
                return ResourceManager.GetString("Menu_Edit_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Edit Text...	Enter
        /// </summary>
        public static string Menu_Edit_DG_EditText {
            get {
                // Header of the Edit menu's row-editing item. The text after the tab is part of
                // the same header string.
                return ResourceManager.GetString("Menu_Edit_DG_EditText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Add Row	Insert
        /// </summary>
        public static string Menu_Edit_DGAddRow {
            get {
                // Header of the Edit menu item for adding a row.
                return ResourceManager.GetString("Menu_Edit_DGAddRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Delete Row	Delete
        /// </summary>
        public static string Menu_Edit_DGDeleteRow {
            get {
                // Header of the Edit menu item for deleting a row.
                return ResourceManager.GetString("Menu_Edit_DGDeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Paste
        /// </summary>
        public static string Menu_Edit_Paste {
            get {
                return ResourceManager.GetString("Menu_Edit_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Redo
        /// </summary>
        public static string Menu_Edit_Redo {
            get {
                return ResourceManager.GetString("Menu_Edit_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Select All
        /// </summary>
        public static string Menu_Edit_SelectAll {
            get {
                return ResourceManager.GetString("Menu_Edit_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Undo
        /// </summary>
        public static string Menu_Edit_Undo {
            get {
                return ResourceManager.GetString("Menu_Edit_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// File
        /// </summary>
        public static string Menu_File {
            get {
                // Header of the top-level File menu.
                return ResourceManager.GetString("Menu_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Exit
        /// </summary>
        public static string Menu_File_Exit {
            get {
                // Header of File > Exit. That item uses ApplicationCommands.Close, which the
                // window binds to MenuMain.Close.
                return ResourceManager.GetString("Menu_File_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// New
        /// </summary>
        public static string Menu_File_New {
            get {
                // Header of File > New, which is bound to ApplicationCommands.New and enabled
                // through MenuMain.CanNew.
                return ResourceManager.GetString("Menu_File_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Open...
        /// </summary>
        public static string Menu_File_Open {
            get {
                // Header of File > Open, which is routed to MenuMain.Open.
                return ResourceManager.GetString("Menu_File_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Recently
        /// </summary>
        public static string Menu_File_Recently {
            get {
                // Header of the MRUList1 item, under which the recent files are listed.
                return ResourceManager.GetString("Menu_File_Recently", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Recently file clear
        /// </summary>
        public static string Menu_File_RecentlyClear {
            get {
                return ResourceManager.GetString("Menu_File_RecentlyClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Save
        /// </summary>
        public static string Menu_File_Save {
            get {
                // Header of File > Save, which is routed through ApplicationCommands.Save to
                // MenuMain.Save and MenuMain.CanSave.
                return ResourceManager.GetString("Menu_File_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Save As...
        /// </summary>
        public static string Menu_File_SaveAs {
            get {
                // Header of File > Save As, which uses ApplicationCommands.SaveAs.
                return ResourceManager.GetString("Menu_File_SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Help
        /// </summary>
        public static string Menu_Help {
            get {
                // Header of the top-level Help menu.
                return ResourceManager.GetString("Menu_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// About SpeakSpeak...
        /// </summary>
        public static string Menu_Help_About {
            get {
                return ResourceManager.GetString("Menu_Help_About", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// View Help Contents..	F1
        /// </summary>
        public static string Menu_Help_ViewContents {
            get {
                // Header of the Help item, which uses ApplicationCommands.Help. The window binds
                // that command to MenuMain.Help with no CanExecute handler.
                return ResourceManager.GetString("Menu_Help_ViewContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Run
        /// </summary>
        public static string Menu_Speak {
            get {
                // Header of the MenuPlay menu that holds the playback items.
                return ResourceManager.GetString("Menu_Speak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// TextPause	F7
        /// </summary>
        public static string Menu_Speak_TextPause {
            get {
                // Header of the Pause item. MediaCommands.Pause reaches the speech part of the
                // view model, and its CanPause handler sets whether the item is enabled.
                return ResourceManager.GetString("Menu_Speak_TextPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// TextSpeak	F5
        /// </summary>
        public static string Menu_Speak_TextSpeak {
            get {
                // Header of the Play item, which is bound to MediaCommands.Play and so to the
                // speech part's Start and CanStart handlers.
                return ResourceManager.GetString("Menu_Speak_TextSpeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// TextStop	F9
        /// </summary>
        public static string Menu_Speak_TextStop {
            get {
                // Header of the Stop item, which is routed to the speech part's Stop and CanStop
                // handlers.
                return ResourceManager.GetString("Menu_Speak_TextStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Style
        /// </summary>
        public static string Menu_Style {
            get {
                // Header of the Style menu. The menu starts collapsed and is shown only when
                // uiutl.dll is found and the theme loads.
                return ResourceManager.GetString("Menu_Style", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Color
        /// </summary>
        public static string Menu_Style_Color {
            get {
                return ResourceManager.GetString("Menu_Style_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Normal
        /// </summary>
        public static string Menu_Style_Color_Normal {
            get {
                // Header of SCNone, the first entry in the Style menu. The other colour entries
                // have fixed English headers in the XAML.
                return ResourceManager.GetString("Menu_Style_Color_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// 変更されています
        ///
        ///変更を保存しますか？
        /// </summary>
        public static string MenuMain_Closing_Modify {
            get {
                // Used as the body of the closing prompt after the quoted file name and a newline.
                // The line breaks shown above are part of the stored value.
                return ResourceManager.GetString("MenuMain_Closing_Modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// データブロックを削除しますか？
        /// </summary>
        public static string MenuMain_Dialog_DataClear {
            get {
                return ResourceManager.GetString("MenuMain_Dialog_DataClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// 編集行がありません
        /// </summary>
        public static string MesBox_DeleteRow {
            get {
                return ResourceManager.GetString("MesBox_DeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// は、既に存在します
        /// </summary>
        public static string MesBox_FileExist {
            get {
                return ResourceManager.GetString("MesBox_FileExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// ~:ヘルプファイルが見つかりません
        /// </summary>
        public static string MesBox_Help_Missing {
            get {
                return ResourceManager.GetString("MesBox_Help_Missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// 指定された文字列は使用できない文字を含んでいます
        ///
        /// ファイル名は
        /// </summary>
        public static string MesBox_Save_FileNameMsg1 {
            get {
                return ResourceManager.GetString("MesBox_Save_FileNameMsg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// で指定して下さい
        /// </summary>
        public static string MesBox_Save_FileNameMsg2 {
            get {
                return ResourceManager.GetString("MesBox_Save_FileNameMsg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// ファイル名を入力して下さい
        /// </summary>
        public static string MesBox_Save_FileNameMsg3 {
            get {
                return ResourceManager.GetString("MesBox_Save_FileNameMsg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// 上書きしますか？
        /// </summary>
        public static string MesBox_Save_FileNameMsg4 {
            get {
                return ResourceManager.GetString("MesBox_Save_FileNameMsg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Save - Confirm
        /// </summary>
        public static string MesBox_Save_Title {
            get {
                return ResourceManager.GetString("MesBox_Save_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// テキスト文字列なし
        /// </summary>
        public static string MesBox_TextEmpty {
            get {
                return ResourceManager.GetString("MesBox_TextEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// のボイスが選択されていません
        /// </summary>
        public static string MesBox_Voice_NonSelect {
            get {
                return ResourceManager.GetString("MesBox_Voice_NonSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// SpeakSpeak
        /// </summary>
        public static string MW_Title {
            get {
                // Window title, read once through x:Static when MainWindow.xaml loads.
                return ResourceManager.GetString("MW_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Add　インサート
        /// </summary>
        public static string TB_DG_Add {
            get {
                return ResourceManager.GetString("TB_DG_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Delete　デリート
        /// </summary>
        public static string TB_DG_Delete {
            get {
                return ResourceManager.GetString("TB_DG_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Edit Text Enter
        /// </summary>
        public static string TB_DG_EditText {
            get {
                return ResourceManager.GetString("TB_DG_EditText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Copy
        /// </summary>
        public static string TB_Edit_Copy {
            get {
                return ResourceManager.GetString("TB_Edit_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Cut
        /// </summary>
        public static string TB_Edit_Cut {
            get {
                return ResourceManager.GetString("TB_Edit_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Paste
        /// </summary>
        public static string TB_Edit_Paste {
            get {
                return ResourceManager.GetString("TB_Edit_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Redo
        /// </summary>
        public static string TB_Edit_Redo {
            get {
                return ResourceManager.GetString("TB_Edit_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Undo
        /// </summary>
        public static string TB_Edit_Undo {
            get {
                return ResourceManager.GetString("TB_Edit_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// New
        /// </summary>
        public static string TB_File_New {
            get {
                // Content of the toolbar's New button, which shares ApplicationCommands.New and
                // therefore its enabled state with File > New.
                return ResourceManager.GetString("TB_File_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Open
        /// </summary>
        public static string TB_File_Open {
            get {
                // Content of the toolbar's Open button, which is routed like File > Open.
                return ResourceManager.GetString("TB_File_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Save
        /// </summary>
        public static string TB_File_Save {
            get {
                // Content of the toolbar's Save button. Because it shares the command with File >
                // Save, both controls are enabled or disabled together.
                return ResourceManager.GetString("TB_File_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Save As
        /// </summary>
        public static string TB_File_SaveAs {
            get {
                // Content of the toolbar's Save As button, which is bound to
                // ApplicationCommands.SaveAs.
                return ResourceManager.GetString("TB_File_SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// SpeakSpeak - Edit Text
        /// </summary>
        public static string TEW_Title {
            get {
                return ResourceManager.GetString("TEW_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// continu	
        /// </summary>
        public static string UCSpeech_Cntnt_continu {
            get {
                // The value shown above ends in a tab, and that character is part of the returned
                // string.
                return ResourceManager.GetString("UCSpeech_Cntnt_continu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Speed
        /// </summary>
        public static string UCSpeech_Cntnt_Speed {
            get {
                // Label text whose key names the speed content of UCSpeech; UC2's SldRate is
                // restored from Settings.SetRate.
                return ResourceManager.GetString("UCSpeech_Cntnt_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような文字列を検索します。
        /// Volume
        /// </summary>
        public static string UCSpeech_Cntnt_Vol {
            get {
                // Label text whose key names the volume content of UCSpeech; UC2's SldVol is
                // restored from Settings.SetVol.
                return ResourceManager.GetString("UCSpeech_Cntnt_Vol", resourceCulture);
            }
        }
    }
}
