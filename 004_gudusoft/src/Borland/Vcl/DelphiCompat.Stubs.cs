/*
 * Keeps an INI file in memory. The constructor loads the named file into a list of sections, and
 * each section name carries a hashed string list of its name=value lines as its object. Reads,
 * writes and deletes change only that in-memory structure; UpdateFile rebuilds the text through
 * GetStrings and saves it, while LoadValues and SetStrings parse text back in. FSections and the
 * section lists it owns are shared by every member, and Clear frees the owned lists before
 * dropping them. Static constructors make the owning unit's class constructor run first, and
 * nested Meta classes keep a singleton that creates instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// String list type used both for the section index and for each section's lines; apart from
    /// construction it only overrides Changed.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.IniFiles")]
    internal class THashedStringList : TStringList
    {
        /// <summary>
        /// Reached from TMemIniFile.SetCaseSensitive after each case-sensitivity switch; it adds
        /// nothing to base.Changed.
        /// </summary>
        protected internal override void Changed()
        {
            base.Changed();
        }

        /// <summary>
        /// Forces the IniFiles unit class constructor to run before this type is first used.
        /// </summary>
        static THashedStringList() => RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        public THashedStringList() : base()
        {
        }

        /// <summary>
        /// Class-reference object for THashedStringList: it records the type handle and the parent
        /// class object, and builds new instances through CreateInstance.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class THashedStringListMeta : TStringList.tv
        {
            public static THashedStringList.THashedStringListMeta Instance;
            public THashedStringListMeta()
            {
                FInstanceTypeHandle = typeof(THashedStringList).TypeHandle;
                FClassParent = TStringList.tv.hve;
            }

            /// <summary>
            /// Creates the shared Instance first, then runs THashedStringList's static constructor
            /// so that the unit initialization has run as well.
            /// </summary>
            static THashedStringListMeta()
            {
                Instance = new THashedStringList.THashedStringListMeta();
                RuntimeHelpers.RunClassConstructor(typeof(THashedStringList).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                object instance = new THashedStringList();
                return instance;
            }
        }
    }

    /// <summary>
    /// Memory-backed INI file in which FSections maps each section name to the THashedStringList of
    /// its lines; the lists stored there are freed by this object.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.IniFiles")]
    internal class TMemIniFile : TCustomIniFile, System.IDisposable
    {
        internal TStringList FSections;
        /// <summary>
        /// Set by Dispose so that a second call does nothing.
        /// </summary>
        protected internal bool Disposed_;
        /// <summary>
        /// Creates a section list with the ini file's current case sensitivity and appends it under
        /// Section. If adding fails, the exception is stored as the current exception, the new list
        /// is freed and the exception is rethrown, so no orphan list remains; on success FSections
        /// holds the list.
        /// </summary>
        internal TStrings AddSection([In] string Section)
        {
            TStrings section = new THashedStringList();
            try
            {
                (section as THashedStringList).CaseSensitive = CaseSensitive;
                FSections.AddObject(Section, section);
            }
            catch (System.Exception exception)
            {
                object error = exception;
                Borland.Delphi.Units.System.CurrentException = error;
                section.Free();
                throw;
            }

            return section;
        }

        internal bool GetCaseSensitive()
        {
            bool result = FSections.CaseSensitive;
            return result;
        }

        /// <summary>
        /// Replaces the contents with the file's contents. When fdl gives a nonzero result for
        /// FileName against an empty string and the file exists, its lines go through SetStrings;
        /// otherwise all sections are cleared, so a missing file yields an empty ini.
        /// </summary>
        internal void LoadValues()
        {
            string fileName;
            bool exists;
            bool canLoad;
            if (Borland.Delphi.Units.System.fdl(FileName, "") != 0)
            {
                fileName = FileName;
                exists = System.IO.File.Exists(fileName);
                canLoad = exists;
            }
            else
            {
                canLoad = false;
            }

            if (canLoad)
            {
                TStringList lines = new TStringList();
                lines.LoadFromFile(FileName);
                SetStrings(lines);
            }
            else
            {
                Clear();
            }
        }

        /// <summary>
        /// Acts only when the value changes. The index list and every section list are switched,
        /// and Changed is called on each one; the index list is cast to THashedStringList, which
        /// holds because the constructor creates it as one.
        /// </summary>
        internal void SetCaseSensitive(bool Value)
        {
            if (Value != FSections.CaseSensitive)
            {
                FSections.CaseSensitive = Value;
                // The loop runs i from 0 to Count - 1: limit is raised by one and compared with !=
                // at the end. With Count 3, limit becomes 3 and i takes 0, 1 and 2. With Count 0,
                // limit is -1 and the body is skipped, which a bare do-while would not do.
                int start = 0;
                int limit = FSections.Count - 1;
                int i = start;
                if (limit >= i)
                {
                    limit++;
                    do
                    {
                        THashedStringList section = FSections.get_Objects(i) as THashedStringList;
                        section.CaseSensitive = Value;
                        section.Changed();
                        i += 1;
                    }
                    while (i != limit);
                }

                (FSections as THashedStringList).Changed();
            }
        }

        /// <summary>
        /// FSections must exist before LoadValues, which parses the file into it.
        /// </summary>
        public TMemIniFile([In] string FileName) : base(FileName)
        {
            FSections = new THashedStringList();
            LoadValues();
        }

        /// <summary>
        /// Frees every section list through Clear, then frees the index list itself; Disposed_
        /// makes any repeated call do nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                if (FSections != null)
                {
                    Clear();
                }

                FSections.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Each section list is freed before FSections.Clear drops the references to it; in the
        /// reverse order the lists would never be freed.
        /// </summary>
        public void Clear()
        {
            int start = 0;
            int limit = FSections.Count - 1;
            int i = start;
            if (limit >= i)
            {
                limit++;
                do
                {
                    TObjectHelper.Free(FSections.get_Objects(i));
                    i += 1;
                }
                while (i != limit);
            }

            FSections.Clear();
        }

        /// <summary>
        /// Does nothing when either the section or the key is missing; IndexOfName matches the part
        /// of each line before '='.
        /// </summary>
        public override void DeleteKey([In] string Section, [In] string Ident)
        {
            int sectionIndex = FSections.IndexOf(Section);
            if (sectionIndex >= 0)
            {
                TStrings section = FSections.get_Objects(sectionIndex) as TStrings;
                int keyIndex = section.IndexOfName(Ident);
                if (keyIndex >= 0)
                {
                    section.Delete(keyIndex);
                }
            }
        }

        /// <summary>
        /// Frees the section's line list before removing its entry, because FSections owns that
        /// list.
        /// </summary>
        public override void EraseSection([In] string Section)
        {
            int sectionIndex = FSections.IndexOf(Section);
            if (sectionIndex >= 0)
            {
                (FSections.get_Objects(sectionIndex) as TStrings).Free();
                FSections.Delete(sectionIndex);
            }
        }

        /// <summary>
        /// For each section, appends a '[name]' line, the section's lines and a blank line, without
        /// clearing List first. A section "db" holding "host=x" yields "[db]", "host=x" and "".
        /// BeginUpdate and EndUpdate are paired in try/finally so that List leaves update mode even
        /// on failure.
        /// </summary>
        public void GetStrings(TStrings List)
        {
            List.BeginUpdate();
            try
            {
                int start = 0;
                int limit = FSections.Count - 1;
                int i = start;
                if (limit >= i)
                {
                    limit++;
                    do
                    {
                        List.Add(("[" + FSections.get_Strings(i)) + "]");
                        TStrings section = FSections.get_Objects(i) as TStrings;
                        int lineStart = 0;
                        int lineLimit = section.Count - 1;
                        int j = lineStart;
                        if (lineLimit >= j)
                        {
                            lineLimit++;
                            do
                            {
                                List.Add(section.get_Strings(j));
                                j += 1;
                            }
                            while (j != lineLimit);
                        }

                        List.Add("");
                        i += 1;
                    }
                    while (i != limit);
                }
            }
            finally
            {
                List.EndUpdate();
            }
        }

        /// <summary>
        /// Fills Strings with the key names of Section, or leaves it empty when the section is
        /// missing.
        /// </summary>
        public override void ReadSection([In] string Section, TStrings Strings)
        {
            Strings.BeginUpdate();
            try
            {
                Strings.Clear();
                int sectionIndex = FSections.IndexOf(Section);
                if (sectionIndex >= 0)
                {
                    TStrings section = FSections.get_Objects(sectionIndex) as TStrings;
                    int start = 0;
                    int limit = section.Count - 1;
                    int i = start;
                    if (limit >= i)
                    {
                        limit++;
                        do
                        {
                            string line = section.get_Strings(i);
                            // Pos is 1-based and returns 0 when '=' is absent; requiring a result
                            // above 1 also skips lines that start with '='. For "host=x", Pos is 5
                            // and CopyString(line, 1, 4) gives "host".
                            int separator = Borland.Delphi.Units.System.Pos("=", line);
                            if (separator > 1)
                            {
                                Strings.Add(Borland.Delphi.Units.System.CopyString(line, 1, separator - 1));
                            }
                            i += 1;
                        }
                        while (i != limit);
                    }
                }
            }
            finally
            {
                Strings.EndUpdate();
            }
        }

        /// <summary>
        /// Copies the section names from FSections into Strings through Assign, replacing what
        /// Strings held.
        /// </summary>
        public override void ReadSections(TStrings Strings)
        {
            Strings.Assign(FSections);
        }

        /// <summary>
        /// Strings ends up empty for a missing section; otherwise it holds a copy of the section's
        /// name=value lines.
        /// </summary>
        public override void ReadSectionValues([In] string Section, TStrings Strings)
        {
            Strings.BeginUpdate();
            try
            {
                Strings.Clear();
                int sectionIndex = FSections.IndexOf(Section);
                if (sectionIndex >= 0)
                {
                    Strings.Assign(FSections.get_Objects(sectionIndex) as TStrings);
                }
            }
            finally
            {
                Strings.EndUpdate();
            }
        }

        /// <summary>
        /// Returns Default unless both Section and Ident are found.
        /// </summary>
        public override string ReadString([In] string Section, [In] string Ident, [In] string Default)
        {
            int index = FSections.IndexOf(Section);
            TStrings section;
            if (index >= 0)
            {
                section = FSections.get_Objects(index) as TStrings;
                index = section.IndexOfName(Ident);
                if (index >= 0)
                {
                    // The value starts after the name and '=', at 1-based position Length(Ident) +
                    // 2. Ident "host" on the line "host=x" copies from position 6 and yields "x".
                    // A null Ident counts as length 0.
                    return Borland.Delphi.Units.System.CopyString(section.get_Strings(index), (Ident?.Length ?? 0) + 2, int.MaxValue);
                }
            }

            return Default;
        }

        /// <summary>
        /// Without Reload the current sections stay, and the next UpdateFile writes them under the
        /// new name.
        /// </summary>
        public void Rename([In] string FileName, bool Reload)
        {
            FFileName = FileName;
            if (Reload)
            {
                LoadValues();
            }
        }

        /// <summary>
        /// Rebuilds all sections from text lines. Each line is trimmed, and empty lines and lines
        /// starting with ';' are skipped. Lines before the first section header are dropped because
        /// section is still null.
        /// </summary>
        public void SetStrings(TStrings List)
        {
            Clear();
            TStrings section = null;
            int start = 0;
            int limit = List.Count - 1;
            int i = start;
            if (limit >= i)
            {
                limit++;
                do
                {
                    string line = Borland.Vcl.Units.SysUtils.Trim(List.get_Strings(i));
                    if (Borland.Delphi.Units.System.fdl(line, "") != 0 && (line[0]) != ';')
                    {
                        if ((line[0]) == '[' && (line[(line?.Length ?? 0) - 1]) == ']')
                        {
                            // For a header, CopyString from position 2 drops '[', taking Length -
                            // 1 characters cuts off the trailing ']', and the name is then
                            // trimmed. For example, "[ db ]" becomes " db ]", then " db ", then
                            // "db".
                            line = Borland.Delphi.Units.System.CopyString(line, 2, (line?.Length ?? 0));
                            int nameLength = (line?.Length ?? 0) - 1;
                            if (line == null)
                            {
                                line = string.Empty;
                            }

                            if (nameLength > line.Length)
                            {
                                line = line.PadRight(nameLength);
                            }
                            else
                            {
                                line = line.Substring(0, nameLength);
                            }

                            section = AddSection(Borland.Vcl.Units.SysUtils.Trim(line));
                        }
                        else if (section != null)
                        {
                            // Key lines are stored with the name and value trimmed around the
                            // first '=', so "host = x" becomes "host=x". Lines without '=' are
                            // kept unchanged in the current section.
                            int separator = Borland.Delphi.Units.System.Pos("=", line);
                            if (separator > 0)
                            {
                                section.Add(Borland.Vcl.Units.SysUtils.Trim(Borland.Delphi.Units.System.CopyString(line, 1, separator - 1)) + "=" + Borland.Vcl.Units.SysUtils.Trim(Borland.Delphi.Units.System.CopyString(line, separator + 1, int.MaxValue)));
                            }
                            else
                            {
                                section.Add(line);
                            }
                        }
                    }

                    i += 1;
                }
                while (i != limit);
            }
        }

        /// <summary>
        /// Only this method writes to disk; WriteString, DeleteKey and EraseSection change memory
        /// alone. The file is rewritten whole from GetStrings into a fresh list.
        /// </summary>
        public override void UpdateFile()
        {
            TStringList lines = new TStringList();
            GetStrings(lines);
            lines.SaveToFile(FFileName);
        }

        /// <summary>
        /// Creates the section when it is missing, then either replaces the line whose name matches
        /// Ident or appends "Ident=Value".
        /// </summary>
        public override void WriteString([In] string Section, [In] string Ident, [In] string Value)
        {
            int index = FSections.IndexOf(Section);
            TStrings section;
            if (index >= 0)
            {
                section = FSections.get_Objects(index) as TStrings;
            }
            else
            {
                section = AddSection(Section);
            }

            string line = Ident + "=" + Value;
            index = section.IndexOfName(Ident);
            if (index >= 0)
            {
                section.set_Strings(index, line);
            }
            else
            {
                section.Add(line);
            }
        }

        /// <summary>
        /// Reads and switches the case sensitivity of section and key lookups through
        /// GetCaseSensitive and SetCaseSensitive.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CaseSensitive
        {
            get
            {
                bool result = GetCaseSensitive();
                return result;
            }

            set
            {
                SetCaseSensitive(value);
            }
        }

        /// <summary>
        /// Forces the IniFiles unit class constructor to run before TMemIniFile is first used.
        /// </summary>
        static TMemIniFile() => RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        /// <summary>
        /// Class-reference object for TMemIniFile; CreateInstance builds an ini file for the given
        /// name, and that constructor loads the file at once.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class TMemIniFileMeta : TCustomIniFile.uz
        {
            public static TMemIniFile.TMemIniFileMeta Instance;
            public TMemIniFileMeta()
            {
                FInstanceTypeHandle = typeof(TMemIniFile).TypeHandle;
                FClassParent = TCustomIniFile.uz.hwh;
            }

            static TMemIniFileMeta()
            {
                Instance = new TMemIniFile.TMemIniFileMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMemIniFile).TypeHandle);
            }

            public virtual object CreateInstance([In] string FileName)
            {
                object instance = new TMemIniFile(FileName);
                return instance;
            }
        }
    }
}

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Pairs a name with an integer value, laid out sequentially with 8-byte packing; its static
    /// constructor runs the lzbasetype unit's class constructor first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct RColor
    {
        public string Name;
        public int Value;
        static RColor() => RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzbasetype).TypeHandle);
    }

    /// <summary>
    /// Subclass of TUniqueTypeModifier that adds only a parameterless constructor.
    /// </summary>
    internal class TTokenTypeSet : Borland.Delphi.TUniqueTypeModifier
    {
        public TTokenTypeSet() : base()
        {
        }
    }
}
