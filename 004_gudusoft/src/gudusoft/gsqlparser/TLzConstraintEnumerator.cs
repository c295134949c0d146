/*
 * Walks a TLzConstraintList forward one item at a time, with the MoveNext/Current shape that C#
 * foreach can consume. The cursor lcIndex starts before the first item. MoveNext advances it while
 * items remain, and Current reads the item under it from lcList. The nested Meta class builds
 * enumerators over a given list, and the other static and instance members pass straight through
 * to TObjectHelper.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.u_nodes")]

    internal class TLzConstraintEnumerator
    {
        /// <summary>
        /// Cursor into lcList. It starts at -1, meaning before the first item, so Current only
        /// points at an item after MoveNext has returned true.
        /// </summary>
        public int lcIndex;
        /// <summary>
        /// The list being walked. Its Count is read again on every MoveNext call, so the upper
        /// bound follows the list's size at that moment.
        /// </summary>
        public TLzConstraintList lcList;

        public TLzConstraintEnumerator(TLzConstraintList pList)
        {
            this.lcIndex = -1;
            this.lcList = pList;
        }

        /// <summary>
        /// Indexes lcList directly with no range check of its own. Reading it at -1 (before any
        /// MoveNext) or after MoveNext returned false is left to the list's indexer.
        /// </summary>
        public TLzConstraint GetCurrent()
        {
            TLzConstraint constraint = this.lcList[this.lcIndex];
            return constraint;
        }

        public bool MoveNext()
        {
            // Advances only while another item exists. With Count 3, calls step lcIndex to 0, 1
            // and 2; at 2 the test 2 < 2 fails, so lcIndex stays at 2 and false is returned. For
            // an empty list the test is -1 < -1, so the first call already returns false.
            bool result = this.lcIndex < (this.lcList.Count() - 1);
            if (result)
            {
                this.lcIndex += 1;
            }
            return result;
        }

        /// <summary>
        /// Browsable(false) keeps the property out of designer property grids; it does not change
        /// runtime behaviour.
        /// </summary>
        [Browsable(false)]
        public TLzConstraint Current
        {
            get
            {
                TLzConstraint constraint = this.GetCurrent();
                return constraint;
            }
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ap))]
        public ap ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(Meta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(Meta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(ap))]
        public static ap ClassParent(Meta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(Meta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(Meta Self, ap AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(Meta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(Meta Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the u_nodes class constructor to run before this type is first used, so that
        /// unit's static state is ready.
        /// </summary>
        static TLzConstraintEnumerator()
        {
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
        }

        /// <summary>
        /// Holds the type handle of TLzConstraintEnumerator and a virtual Create that builds an
        /// enumerator over a given list. One shared Instance is made in its static constructor.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]

        public class Meta : ap
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLzConstraintEnumerator).TypeHandle;
            }

            public virtual object Create(TLzConstraintList pList)
            {
                object instance = new TLzConstraintEnumerator(pList);
                return instance;
            }

            static Meta()
            {
                // Instance is assigned before the enumerator's own class constructor is forced to
                // run.
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintEnumerator).TypeHandle);
            }
        }
    }
}
