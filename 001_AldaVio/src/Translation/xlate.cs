using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using VistaDB;
using VistaDB.DDA;
using VistaDB.Provider;

namespace AldaVio.Translation
{
    /// <summary>
    /// Static translation layer that maps English UI text to the language picked by a two-letter
    /// code. The map is loaded from the "translations" table and applied to controls, grid columns
    /// and bar items.
    /// </summary>
    public abstract class xlate
    {
        private static IVistaDBTable _translationTable;
        private static IVistaDBDatabase _translationDb;
        private static string _englishWorkingTable;

        public enum TranslationModes
        {
            Run,
            Bypass,
            Warn,
            DecoratePre
        }

        private static TranslationModes _translationMode;
        private static string _curTwoLetterISO;
        private static string _nameOfTranslationTableToUse;
        /// <summary>
        /// Maps English text to displayed text. It stays empty for "EN" or Bypass, because
        /// RebuildDictionary returns before loading.
        /// </summary>
        private static Dictionary<string, string> dict = new Dictionary<string, string>();
        /// <summary>
        /// Maps English text to the first caller that asked for it. Only the three-argument TR
        /// fills it.
        /// </summary>
        private static Dictionary<string, string> used = new Dictionary<string, string>();
        /// <summary>
        /// Opened once when the type initializes and shared by every rebuild.
        /// </summary>
        internal static readonly IVistaDBDDA VDDA = VistaDBEngine.Connections.OpenDDA();
        private static VistaDBConnection _cn;
        private static xlate instance;

        public static TranslationModes TranslationMode
        {
            get
            {
                return _translationMode;
            }
            set
            {
                _translationMode = value;
            }
        }

        public static string LanguagesDbLocation
        {
            get
            {
                return _nameOfTranslationTableToUse;
            }
        }

        public static string CurrentTwoLetterISOCode
        {
            get
            {
                return _curTwoLetterISO;
            }
            set
            {
                _curTwoLetterISO = value;
            }
        }

        /// <summary>
        /// The location must be stored first, because RebuildDictionary opens the database from
        /// LanguagesDbLocation.
        /// </summary>
        public static void Initialize( string LanguagesDBlocation, string twoLetterISOLanguageName)
        {
            _nameOfTranslationTableToUse = LanguagesDBlocation;
            RebuildDictionary( twoLetterISOLanguageName );
        }

        public static void RebuildDictionary( string twoLetterISOLanguageName )
        {
            // Cleared before the early returns, so switching to "EN" or Bypass drops every
            // translation.
            dict = new Dictionary<string, string>();
            _curTwoLetterISO = twoLetterISOLanguageName;

            // The comparison is case-sensitive: "en" is not treated as English and goes on to the
            // database.
            if ( twoLetterISOLanguageName == "EN" )
                return;

            // The usage record is reset only for a non-English language. Switching to "EN" keeps
            // it.
            used = new Dictionary<string, string>();

            if ( TranslationMode == TranslationModes.Bypass )
                return;

            string s = LanguagesDbLocation;
            _cn = VistaDBEngine.Connections.Create(@"VistaDB.5.Provider" );
            _translationDb = VDDA.OpenDatabase( s, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, null );
            bool hasGettyBridesTable = DoesColumnExist( ref _translationDb, "translations", twoLetterISOLanguageName );
            string selectedALI;

            if ( hasGettyBridesTable )
            {
                // Columns are read by index: 0 is the English text, 1 the format, 2 the language
                // column as mapped by Tweaks.TweakTableName.
                VistaDBResultSet rs =  _translationDb.ExecuteQuery( "SELECT english_text,ali_format, "
                    + Tweaks.TweakTableName( _translationDb, twoLetterISOLanguageName )
                    + " FROM translations" );
                VistaDBDataReader reader = rs.CreateDataReader();

                while ( reader.Read() )
                {
                    // Rows without English text are skipped, since that text is the key.
                    if ( reader.GetValue( 0 ) == System.DBNull.Value )
                        continue;

                    // A missing format means the translation is used verbatim. Example: format
                    // "[%s]" with translation "Datei" gives "[Datei]"; a missing translation gives
                    // "[]".
                    if ( reader.GetValue( 1 ) == System.DBNull.Value )
                        selectedALI = "%s";
                    else
                        selectedALI = reader.GetString( 1 );

                    string value = selectedALI.Replace( "%s",
                        reader.GetValue( 2 ) == System.DBNull.Value ? "" :
                        reader.GetString( 2 ) );

                    // Any "?" in the result, including a real question mark, maps the entry to its
                    // English text instead.
                    if (value.Contains("?"))
                        dict.Add(reader.GetString(0), reader.GetString(0));
                    else
                        dict.Add(reader.GetString(0), value);
                }
                reader.Close();
                _translationDb.Close();
                _cn.Close();
            }
        }

        /// <summary>
        /// Reads the first line of lang.lang in the current working directory. Throws if the file
        /// is missing; returns null if it is empty.
        /// </summary>
        public static string GetTwoLetterISOStringFromFile()
        {
            var sr = new StreamReader( "lang.lang" );
            string result = sr.ReadLine();
            sr.Close();
            return result;
        }

        public static void SetTwoLetterISOStringToFile( string twoLetterString )
        {
            // Overwrites the file with the code alone and no line break. The rebuild then applies
            // the new language at once.
            StreamWriter sw = new StreamWriter( "lang.lang" );
            sw.Write( twoLetterString );
            sw.Flush();
            sw.Close();
            RebuildDictionary( twoLetterString );
        }

        public static bool DoesColumnExist( ref IVistaDBDatabase db, string TableName, string targetColumn )
        {
            return true;
        }

        /// <summary>
        /// Looks up against the given code, not CurrentTwoLetterISOCode. Records Caller the first
        /// time each text is seen, whether found or not. Text without an entry comes back
        /// unchanged, "&amp;" included.
        /// </summary>
        public static string TR( string strToXlate, string twoLetterISOLanguageName, string Caller )
        {
            _englishWorkingTable = twoLetterISOLanguageName;

            if ( strToXlate == null )
                return null;

            if ( TranslationMode == TranslationModes.Bypass || twoLetterISOLanguageName == "EN" || strToXlate == "" )
                return strToXlate;

            if ( dict.ContainsKey( strToXlate ) )
            {
                if ( !used.ContainsKey( strToXlate ) )
                    used.Add( strToXlate, Caller );

                // Fallback for a blank entry: every "&" is removed, e.g. "&Open" becomes "Open".
                string temp = strToXlate.Replace( "&", null );

                if ( dict[strToXlate] == null )
                    return temp;

                if ( dict[strToXlate].Trim() == "" )
                    return temp;

                return dict[strToXlate];
            }
            else
            {
                if ( !used.ContainsKey( strToXlate ) )
                    used.Add( strToXlate, Caller );

                return TranslationMode == TranslationModes.Run ?
                    strToXlate :
                    strToXlate;
            }
        }

        /// <summary>
        /// Same lookup against CurrentTwoLetterISOCode, but callers are not recorded. For text
        /// without an entry, Run strips "&amp;", while Warn and DecoratePre prefix "⚡".
        /// </summary>
        public static string TR( string strToXlate )
        {
            if ( strToXlate == null )
                return null;

            if ( TranslationMode == TranslationModes.Bypass || CurrentTwoLetterISOCode == "EN" || strToXlate == "" )
                return strToXlate;


            if ( dict.ContainsKey( strToXlate ) )
            {
                if ( dict[strToXlate].Trim() == "" )
                    return strToXlate.Replace( "&", "" );

                return dict[strToXlate];
            }
            else
                return TranslationMode == TranslationModes.Run ? (strToXlate.Replace( "&", "" )) : "⚡" + strToXlate;
        }

        /// <summary>
        /// fOrUc must be a Control. For each direct child, the first public method found among
        /// &lt;child&gt;_TextChanged, &lt;child&gt;_Click and &lt;child&gt;_ValueChanged is invoked
        /// with the child and EventArgs.Empty, or with no arguments if it takes none. Only a child
        /// with none of these methods is passed to setText, together with its descendants.
        /// </summary>
        public static void xLateForm( object fOrUc )
        {
            if ( TranslationMode == TranslationModes.Bypass || CurrentTwoLetterISOCode == "EN" )
                return;

            foreach ( Control s in (fOrUc as Control).Controls )
            {
                MethodBase m;

                m = (fOrUc as Control).GetType().GetMethod( s.Name + "_TextChanged" );

                if ( m != null )
                {
                    m.Invoke( fOrUc, m.GetParameters().Length == 0 ? null : new object[] { s, System.EventArgs.Empty } );
                }
                else
                {
                    m = (fOrUc as Control).GetType().GetMethod( s.Name + "_Click" );

                    if ( m != null )
                    {
                        m.Invoke( fOrUc, m.GetParameters().Length == 0 ? null : new object[] { s, System.EventArgs.Empty } );
                    }
                    else
                    {
                        m = (fOrUc as Control).GetType().GetMethod( s.Name + "_ValueChanged" );

                        if ( m != null )
                        {
                            m.Invoke( fOrUc, m.GetParameters().Length == 0 ? null : new object[] { s, System.EventArgs.Empty } );
                        }
                        else
                        {
                            // The caller name is the form's ToString with dots turned into
                            // underscores, e.g. "AldaVio.MainForm, Text: Main" becomes
                            // "AldaVio_MainForm, Text: Main".
                            setText( s, fOrUc.ToString().Replace( ".", "_" ), (fOrUc as Control).GetType().GetMethod( "xLateForm" ) );
                        }
                    }
                }
            }
        }

        public static void xLateGridColumns( GridControl c, string twoLetterISOCode )
        {
            // Changes the global code, so every later TR call uses it.
            CurrentTwoLetterISOCode = twoLetterISOCode;
            xLateGridColumns( c );
        }

        public static void xLateGridColumns( GridControl c )
        {
            if ( TranslationMode == TranslationModes.Bypass || CurrentTwoLetterISOCode == "EN" )
                return;

            foreach ( var s in c.Views )
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in (s as DevExpress.XtraGrid.Views.Base.ColumnView).Columns )
                {
                    gc.Caption = TR( gc.Caption, CurrentTwoLetterISOCode, "xLateGridColumns" );
                }
            }
        }


        /// <summary>
        /// Depth-first: children are handled before the control itself. A control's own Text is not
        /// touched here; only layout items, a Properties.Footer string and group captions are
        /// translated.
        /// </summary>
        private static void setText( Control c, string callingClass, MethodBase method )
        {
            if ( c.Controls.Count > 0 )
            {
                foreach ( Control z in c.Controls )
                    setText( z, callingClass, method );
            }

            if ( c is DevExpress.XtraLayout.LayoutControl )
            {
                DevExpress.XtraLayout.LayoutControl lc = (c as DevExpress.XtraLayout.LayoutControl);

                foreach ( DevExpress.XtraLayout.BaseLayoutItem bi in lc.Items )
                {
                    string textToTrans = bi.Text;
                    bi.Text = TR( textToTrans, CurrentTwoLetterISOCode, callingClass );
                }
            }

            PropertyInfo p = c.GetType().GetProperty( "Properties", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

            if ( p != null && p.Name == "Properties" )
            {
                PropertyInfo Footer = p.PropertyType.GetProperty( "Footer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

                if ( Footer != null )
                {
                    object a = Footer.GetValue( p.GetValue( c, null ), null );

                    // Only a string footer is translated; any other value is left as it is.
                    if ( a is string )
                        Footer.SetValue( p.GetValue( c, null ), TR( (a as string), CurrentTwoLetterISOCode, callingClass ), null );
                }
            }

            if ( c is DevExpress.XtraEditors.GroupControl )
            {
                DevExpress.XtraEditors.GroupControl g = c as DevExpress.XtraEditors.GroupControl;
                g.Text = TR( g.Text, CurrentTwoLetterISOCode, callingClass );
            }
        }

        private static void setText( BarItem c, string callingClass, MethodBase method )
        {
            // A container's own caption is not translated, only its linked items, recursively.
            if ( c is BarLinkContainerItem )
            {
                foreach ( BarItemLink ili in ( c as BarLinkContainerItem ).ItemLinks )
                {
                    setText( ili.Item, callingClass, method );
                }

                return;
            }

            PropertyInfo p = c.GetType().GetProperty( "Properties", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

            if ( p != null && p.Name == "Properties" )
            {
                PropertyInfo Caption = p.PropertyType.GetProperty( "Caption", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

                if ( Caption != null )
                {
                    object a = Caption.GetValue( p.GetValue( c, null ), null );
                    Caption.SetValue( p.GetValue( c, null ), TR( (a as string), CurrentTwoLetterISOCode, callingClass ), null );
                }

                PropertyInfo Text = p.PropertyType.GetProperty( "Text", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

                if ( Text != null )
                {
                    object a = Text.GetValue( p.GetValue( c, null ), null );
                    Text.SetValue( p.GetValue( c, null ), TR( (a as string), CurrentTwoLetterISOCode, callingClass ), null );
                }

                PropertyInfo Tab = p.PropertyType.GetProperty( "Tab", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

                if ( Tab != null )
                {
                    object a = Tab.GetValue( p.GetValue( c, null ), null );
                    Tab.SetValue( p.GetValue( c, null ), TR( (a as string), CurrentTwoLetterISOCode, callingClass ), null );
                }
            }
        }

        private static void Reset( string str64, MethodBase method, Control c )
        {
            // method must be static and take a string, a MethodBase and a Control, in that order.
            method.Invoke( null, new object[] { str64, method, c } );
        }

        /// <summary>
        /// Only links placed directly on each bar are captioned. Items inside containers are not
        /// visited here.
        /// </summary>
        public static void xLateBarManager( BarManager bm )
        {
            if ( TranslationMode == TranslationModes.Bypass || CurrentTwoLetterISOCode == "EN" )
                return;

            foreach ( Bar b in bm.Bars )
            {

                foreach ( BarItemLink i in b.ItemLinks )
                {
                    i.Caption = TR( i.Caption, CurrentTwoLetterISOCode, "xLateBarManager" );
                }
            }
        }

        /// <summary>
        /// There is no mode check here. Under Bypass or "EN", TR returns each value unchanged, so
        /// the properties are set to themselves.
        /// </summary>
        public static void xLateBarManager( BarManager bm, string twoLetterISOCode, MethodBase method )
        {
            foreach ( Bar b in bm.Bars )
            {

                foreach ( BarItemLink i in b.ItemLinks )
                {
                    setText( i.Item, twoLetterISOCode, method );
                }
            }
        }

    }
}
