/*
 * Gives descendant streams a full typed read and write layer on top of three abstract primitives:
 * a byte-array Read, a byte-array Write and Seek. Each typed overload converts its value through a
 * small byte array and reaches the abstract Read or Write, or only Seek when part of a field is
 * skipped, while Position, Size and Skip are all derived from Seek. The Count overloads let a
 * caller move a field whose width differs from the value: extra width is skipped, and fewer bytes
 * fill only the low part. ReadBuffer and WriteBuffer throw when the byte count differs from the
 * one asked for, and the component and resource methods build on them to stream components through
 * TReader and TWriter, patching a size field into a header after the body is written.
 */
namespace Borland.Vcl {
    using Borland.Delphi;
    using Borland.Vcl.Units;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Abstract base whose descendants supply only SetSize, the byte-array Read and Write, and
    /// Seek; everything else in the class is built on those four members.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    internal abstract class TStream {
        /// <summary>
        /// Class-reference object for TStream; the static constructor fills the shared Instance
        /// once, and the static ClassName, InheritsFrom and similar methods further down take a
        /// MetaClass as their Self.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaClass : Borland.Delphi.ap {
            /// <summary>
            /// Single shared MetaClass, set by the static constructor before any code can read it.
            /// </summary>
            public static TStream.MetaClass Instance;

            public MetaClass() {
                // Records TStream's runtime type handle in the inherited FInstanceTypeHandle
                // field, which ties this class reference to TStream.
                FInstanceTypeHandle = typeof(TStream).TypeHandle;
            }

            static MetaClass() {
                Instance = new TStream.MetaClass();
                // Forces TStream's static constructor to run right after Instance is set, so the
                // Classes unit setup it triggers has happened by the time the class reference is
                // used.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TStream).TypeHandle);
            }

            public virtual object CreateInstance() {
                object Result;
                Result = System.Activator.CreateInstance(typeof(TStream));
                return Result;
            }

        }

        /// <summary>
        /// Descendants change the stream length here; the Size setter is the only caller in this
        /// class.
        /// </summary>
        protected internal abstract void SetSize(
            long NewSize);

        /// <summary>
        /// Core read primitive that every typed Read overload funnels into; it must return the
        /// number of bytes actually read, because ReadBuffer compares that number with the
        /// requested count. Buffer is passed by ref, so an implementation can replace the array.
        /// </summary>
        public abstract int Read(
            ref byte[] Buffer,
            int Offset,
            int Count);

        /// <summary>
        /// Core write primitive; its returned byte count is what WriteBuffer checks to decide
        /// whether to throw EWriteError.
        /// </summary>
        public abstract int Write(
            [In] byte[] Buffer,
            int Offset,
            int Count);

        /// <summary>
        /// Sole positioning primitive: Position, Size, Skip and ReadResHeader all work through it,
        /// so an implementation must return the resulting absolute position for each origin,
        /// including soEnd.
        /// </summary>
        public abstract long Seek(
            [In] long Offset,
            TSeekOrigin Origin);

        /// <summary>
        /// Seeking by zero from the current spot moves nothing and just reports where the stream
        /// is.
        /// </summary>
        internal long GetPosition() {
            long Result;
            Result = Seek(0, TSeekOrigin.soCurrent);
            return Result;
        }

        internal void SetPosition(
            [In] long Pos) {
            Seek(Pos, TSeekOrigin.soBeginning);
        }

        /// <summary>
        /// Finds the length by jumping to the end, then returns to the saved spot so the caller's
        /// position is unchanged; this costs three Seek calls. Example: at position 7 in a 20-byte
        /// stream, Pos is 7, Result is 20, and the last seek puts the position back at 7.
        /// </summary>
        internal long GetSize() {
            long Result;
            long Pos;
            Pos = Seek(0, TSeekOrigin.soCurrent);
            Result = Seek(0, TSeekOrigin.soEnd);
            Seek(Pos, TSeekOrigin.soBeginning);
            return Result;
        }

        /// <summary>
        /// Moves the position without transferring data and returns how far it really moved, taken
        /// as the difference of the positions before and after. Example: at position 10, Skip(6)
        /// seeks to 16 and returns 16 - 10 = 6; if the descendant's Seek stops at 12, it returns 2.
        /// The Count overloads add this to their byte totals.
        /// </summary>
        internal int Skip(
            int Amount) {
            int Result;
            int Pos;
            Pos = ((int)(this.Position));
            Result = ((int)(Seek(Amount, TSeekOrigin.soCurrent) - Pos));
            return Result;
        }

        /// <summary>
        /// Shorthand used by every typed overload below: reads into Buffer starting at index 0 and
        /// returns the descendant's byte count unchanged.
        /// </summary>
        public int Read(
            ref byte[] Buffer,
            int Count) {
            int Result;
            Result = this.Read(ref Buffer, 0, Count);
            return Result;
        }

        /// <summary>
        /// If the read returns 0 bytes, Buffer gets 0 because a new byte array starts zeroed; the
        /// return value is the only way to tell this apart from a real zero byte.
        /// </summary>
        public int Read(
            ref byte Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            Result = this.Read(ref TmpBuf, 1);
            Buffer = TmpBuf[0];
            return Result;
        }

        /// <summary>
        /// Count is the width of the field in the stream: zero reads nothing and leaves Buffer
        /// untouched, one reads the byte, and a larger count reads the first byte and skips the
        /// rest. Example: Count 3 reads one byte, skips 2 and returns 1 + 2 = 3 when both succeed,
        /// which is what ReadBuffer expects.
        /// </summary>
        public int Read(
            ref byte Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[1];
                Result = this.Read(ref TmpBuf, 1);
                if ((Count > 1)) {
                    Result = (Result + this.Skip((Count - 1)));
                }
                Buffer = TmpBuf[0];
            }

            return Result;
        }

        /// <summary>
        /// Any nonzero byte counts as true; only 0 gives false, including when nothing could be
        /// read.
        /// </summary>
        public int Read(
            ref bool Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            Result = this.Read(ref TmpBuf, 1);
            Buffer = (TmpBuf[0] != 0);
            return Result;
        }

        /// <summary>
        /// Same width rule as the byte overload: the first byte decides the value and the remaining
        /// Count - 1 bytes are skipped.
        /// </summary>
        public int Read(
            ref bool Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[1];
                Result = this.Read(ref TmpBuf, 1);
                if ((Count > 1)) {
                    Result = (Result + this.Skip((Count - 1)));
                }
                Buffer = (TmpBuf[0] != 0);
            }

            return Result;
        }

        /// <summary>
        /// Decodes two bytes with the low byte first, whatever the machine's byte order. Example:
        /// bytes 0x41, 0x00 give 'A' (0x0041).
        /// </summary>
        public int Read(
            ref char Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            Result = this.Read(ref TmpBuf, 2);
            Buffer = ((char)(((ushort)(((TmpBuf[0] + ((TmpBuf[1] << 8))))))));
            return Result;
        }

        /// <summary>
        /// A Count above 2 is split into 2 decoded bytes plus Count - 2 skipped; a count of 1 fills
        /// only the low byte, and the high byte stays zero. Example: Count 5 reads 2 bytes, skips 3
        /// and returns 5 when both steps succeed.
        /// </summary>
        public int Read(
            ref char Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 2)) {
                Skipped = (Count - 2);
                Count = 2;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[2];
                // Clears the high byte so a one-byte read yields a value from 0 to 255.
                TmpBuf[1] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((char)(((ushort)((TmpBuf[0] + ((TmpBuf[1] << 8)))))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Takes one byte and turns it into an AnsiChar with AnsiChar's explicit cast from byte.
        /// </summary>
        public int Read(
            ref Borland.Delphi.AnsiChar Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            Result = this.Read(ref TmpBuf, 1);
            Buffer = ((Borland.Delphi.AnsiChar)(TmpBuf[0]));
            return Result;
        }

        /// <summary>
        /// Reads one byte into an AnsiChar and skips Count - 1 more when Count is above 1; Count 0
        /// returns 0 and leaves Buffer unchanged.
        /// </summary>
        public int Read(
            ref Borland.Delphi.AnsiChar Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[1];
                Result = this.Read(ref TmpBuf, 1);
                if ((Count > 1)) {
                    Result = (Result + this.Skip((Count - 1)));
                }
                Buffer = ((Borland.Delphi.AnsiChar)(TmpBuf[0]));
            }

            return Result;
        }

        /// <summary>
        /// The cast to sbyte keeps the bit pattern, so byte 0xFF becomes -1.
        /// </summary>
        public int Read(
            ref sbyte Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            Result = this.Read(ref TmpBuf, 1);
            Buffer = ((sbyte)(TmpBuf[0]));
            return Result;
        }

        /// <summary>
        /// Width rule as for byte: one byte decoded, the rest of Count skipped.
        /// </summary>
        public int Read(
            ref sbyte Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[1];
                Result = this.Read(ref TmpBuf, 1);
                if ((Count > 1)) {
                    Result = (Result + this.Skip((Count - 1)));
                }
                Buffer = ((sbyte)(TmpBuf[0]));
            }

            return Result;
        }

        /// <summary>
        /// Builds the value in int with the low byte first, then narrows to short, which keeps the
        /// low 16 bits. Example: bytes 0xFE, 0xFF give 0xFFFE, which as a short is -2.
        /// </summary>
        public int Read(
            ref short Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            Result = this.Read(ref TmpBuf, 2);
            Buffer = ((short)((TmpBuf[0] + ((TmpBuf[1] << 8)))));
            return Result;
        }

        /// <summary>
        /// Counts up to 2 decode that many low bytes; a larger count decodes 2 and skips the
        /// remainder. Example: Count 1 with byte 0x80 gives 128, because the high byte was cleared,
        /// not sign-extended.
        /// </summary>
        public int Read(
            ref short Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 2)) {
                Skipped = (Count - 2);
                Count = 2;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[2];
                TmpBuf[1] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((short)((TmpBuf[0] + ((TmpBuf[1] << 8)))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Same low-byte-first decoding as the short overload, but the result stays in the range 0
        /// to 65535.
        /// </summary>
        public int Read(
            ref ushort Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            Result = this.Read(ref TmpBuf, 2);
            Buffer = ((ushort)(((ushort)((TmpBuf[0] + ((TmpBuf[1] << 8)))))));
            return Result;
        }

        /// <summary>
        /// Behaves like the short Count overload but keeps the value unsigned.
        /// </summary>
        public int Read(
            ref ushort Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 2)) {
                Skipped = (Count - 2);
                Count = 2;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[2];
                TmpBuf[1] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((ushort)(((ushort)((TmpBuf[0] + ((TmpBuf[1] << 8)))))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Assembles four bytes low byte first. The last shift puts byte 3 in the sign position, so
        /// a top byte of 0x80 or more gives a negative int. Example: 0x78, 0x56, 0x34, 0x12 give
        /// 0x12345678.
        /// </summary>
        public int Read(
            ref int Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[4];
            Result = this.Read(ref TmpBuf, 4);
            Buffer = ((TmpBuf[0] + ((TmpBuf[1] << 8)) + ((TmpBuf[2] << 16)) + ((TmpBuf[3] << 24))));
            return Result;
        }

        /// <summary>
        /// Decodes min(Count, 4) low bytes and skips anything past 4; the upper bytes are cleared
        /// first, so a shorter field is zero-extended. Example: Count 2 with bytes 0x01, 0x02 gives
        /// 0x0201 = 513; Count 6 reads 4, skips 2 and returns 6.
        /// </summary>
        public int Read(
            ref int Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 4)) {
                Skipped = (Count - 4);
                Count = 4;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[4];
                TmpBuf[1] = 0;
                TmpBuf[2] = 0;
                TmpBuf[3] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((TmpBuf[0] + ((TmpBuf[1] << 8)) + ((TmpBuf[2] << 16)) + ((TmpBuf[3] << 24))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// The int sum is cast to uint, which keeps all 32 bits, so 0xFF, 0xFF, 0xFF, 0xFF gives
        /// 4294967295.
        /// </summary>
        public int Read(
            ref uint Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[4];
            Result = this.Read(ref TmpBuf, 4);
            Buffer = ((uint)((TmpBuf[0] + ((TmpBuf[1] << 8)) + ((TmpBuf[2] << 16)) + ((TmpBuf[3] << 24)))));
            return Result;
        }

        /// <summary>
        /// Same zero-extending width rule as the int Count overload, with an unsigned result.
        /// </summary>
        public int Read(
            ref uint Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 4)) {
                Skipped = (Count - 4);
                Count = 4;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[4];
                TmpBuf[1] = 0;
                TmpBuf[2] = 0;
                TmpBuf[3] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((uint)((TmpBuf[0] + ((TmpBuf[1] << 8)) + ((TmpBuf[2] << 16)) + ((TmpBuf[3] << 24)))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Each byte is widened to long before shifting; an int shifted by 32 or more would use
        /// only the low five bits of the shift count and put the byte in the wrong place. The eight
        /// bytes are combined low byte first.
        /// </summary>
        public int Read(
            ref long Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[8];
            Result = this.Read(ref TmpBuf, 8);
            Buffer = ((((long)(TmpBuf[0]))
                        + ((((long)(TmpBuf[1])) << 8))
                        + ((((long)(TmpBuf[2])) << 16))
                        + ((((long)(TmpBuf[3])) << 24))
                        + ((((long)(TmpBuf[4])) << 32))
                        + ((((long)(TmpBuf[5])) << 40))
                        + ((((long)(TmpBuf[6])) << 48))
                        + ((((long)(TmpBuf[7])) << 56))));
            return Result;
        }

        /// <summary>
        /// Up to 8 bytes are decoded, with the upper ones zero when Count is smaller, and any width
        /// past 8 is skipped. Example: Count 10 reads 8 bytes, skips 2 and returns 10.
        /// </summary>
        public int Read(
            ref long Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 8)) {
                Skipped = (Count - 8);
                Count = 8;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[8];
                TmpBuf[1] = 0;
                TmpBuf[2] = 0;
                TmpBuf[3] = 0;
                TmpBuf[4] = 0;
                TmpBuf[5] = 0;
                TmpBuf[6] = 0;
                TmpBuf[7] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((((long)(TmpBuf[0]))
                            + ((((long)(TmpBuf[1])) << 8))
                            + ((((long)(TmpBuf[2])) << 16))
                            + ((((long)(TmpBuf[3])) << 24))
                            + ((((long)(TmpBuf[4])) << 32))
                            + ((((long)(TmpBuf[5])) << 40))
                            + ((((long)(TmpBuf[6])) << 48))
                            + ((((long)(TmpBuf[7])) << 56))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Unsigned twin of the long reader; widening to ulong before each shift keeps bytes above
        /// bit 31 in place.
        /// </summary>
        public int Read(
            ref ulong Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[8];
            Result = this.Read(ref TmpBuf, 8);
            Buffer = ((((ulong)(TmpBuf[0]))
                        + ((((ulong)(TmpBuf[1])) << 8))
                        + ((((ulong)(TmpBuf[2])) << 16))
                        + ((((ulong)(TmpBuf[3])) << 24))
                        + ((((ulong)(TmpBuf[4])) << 32))
                        + ((((ulong)(TmpBuf[5])) << 40))
                        + ((((ulong)(TmpBuf[6])) << 48))
                        + ((((ulong)(TmpBuf[7])) << 56))));
            return Result;
        }

        /// <summary>
        /// Follows the long Count overload's width rule with an unsigned result.
        /// </summary>
        public int Read(
            ref ulong Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int Skipped;
            Skipped = 0;
            if ((Count > 8)) {
                Skipped = (Count - 8);
                Count = 8;
            }

            if ((Count == 0)) {
                Result = 0;
            }
            else {
                TmpBuf = new byte[8];
                TmpBuf[1] = 0;
                TmpBuf[2] = 0;
                TmpBuf[3] = 0;
                TmpBuf[4] = 0;
                TmpBuf[5] = 0;
                TmpBuf[6] = 0;
                TmpBuf[7] = 0;
                Result = this.Read(ref TmpBuf, Count);
                Buffer = ((((ulong)(TmpBuf[0]))
                            + ((((ulong)(TmpBuf[1])) << 8))
                            + ((((ulong)(TmpBuf[2])) << 16))
                            + ((((ulong)(TmpBuf[3])) << 24))
                            + ((((ulong)(TmpBuf[4])) << 32))
                            + ((((ulong)(TmpBuf[5])) << 40))
                            + ((((ulong)(TmpBuf[6])) << 48))
                            + ((((ulong)(TmpBuf[7])) << 56))));
                if ((Skipped != 0)) {
                    Result = (Result + this.Skip(Skipped));
                }
            }

            return Result;
        }

        /// <summary>
        /// Uses BitConverter, which follows the machine's byte order, unlike the integer readers,
        /// which always decode low byte first.
        /// </summary>
        public int Read(
            ref float Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[4];
            Result = this.Read(ref TmpBuf, 4);
            Buffer = BitConverter.ToSingle(TmpBuf, 0);
            return Result;
        }

        /// <summary>
        /// Only a 4-byte field is decoded; any other count, larger or smaller, sets Buffer to 0 and
        /// skips the whole field. Example: Count 8 returns Skip(8), normally 8, with Buffer 0;
        /// Count 0 skips nothing and returns 0.
        /// </summary>
        public int Read(
            ref float Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count != 4)) {
                Buffer = 0;
                Result = this.Skip(Count);
            }
            else {
                TmpBuf = new byte[4];
                Result = this.Read(ref TmpBuf, 4);
                Buffer = BitConverter.ToSingle(TmpBuf, 0);
            }

            return Result;
        }

        /// <summary>
        /// Decodes eight bytes with BitConverter in the machine's byte order, the same order
        /// Write(double) produces.
        /// </summary>
        public int Read(
            ref double Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[8];
            Result = this.Read(ref TmpBuf, 8);
            Buffer = BitConverter.ToDouble(TmpBuf, 0);
            return Result;
        }

        /// <summary>
        /// Only an 8-byte field is decoded; any other width is skipped whole and yields 0.
        /// </summary>
        public int Read(
            ref double Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 8)) {
                TmpBuf = new byte[8];
                Result = this.Read(ref TmpBuf, 8);
                Buffer = BitConverter.ToDouble(TmpBuf, 0);
            }
            else {
                Buffer = 0;
                Result = this.Skip(Count);
            }

            return Result;
        }

        /// <summary>
        /// Reads a ten-byte extended-precision field and converts it with ExtendedAsBytesToDouble;
        /// the result is a double, so it holds only double precision.
        /// </summary>
        public int ReadExtended([Extended] ref double Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[10];
            Result = this.Read(ref TmpBuf, 10);
            Buffer = Borland.Delphi.Units.System.ExtendedAsBytesToDouble(TmpBuf);
            return Result;
        }

        /// <summary>
        /// Picks the format from the field width: 8 bytes are a plain double, 10 bytes an extended
        /// value, and anything else is skipped with Buffer set to 0. Example: Count 10 reads 10
        /// bytes and returns 10 when the read is complete.
        /// </summary>
        public int ReadExtended([Extended] ref double Buffer, int Count) {
            int Result;
            byte[] TmpBuf;
            if ((Count == 8)) {
                TmpBuf = new byte[8];
                Result = this.Read(ref TmpBuf, 8);
                Buffer = BitConverter.ToDouble(TmpBuf, 0);
            }
            else {
                if ((Count == 10)) {
                    TmpBuf = new byte[10];
                    Result = this.Read(ref TmpBuf, 10);
                    Buffer = Borland.Delphi.Units.System.ExtendedAsBytesToDouble(TmpBuf);
                }
                else {
                    Buffer = 0;
                    Result = this.Skip(Count);
                }
            }

            return Result;
        }

        /// <summary>
        /// Shorthand for writing Buffer from index 0; all typed Write overloads end here.
        /// </summary>
        public int Write(
            [In] byte[] Buffer,
            int Count) {
            int Result;
            Result = this.Write(Buffer, 0, Count);
            return Result;
        }

        /// <summary>
        /// Wraps the byte in a one-element array for the core Write.
        /// </summary>
        public int Write(
            [In] byte Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            TmpBuf[0] = Buffer;
            Result = this.Write(TmpBuf, 1);
            return Result;
        }

        /// <summary>
        /// Count is the width of the field to fill: at most one byte is written, and for Count
        /// above 1 the position moves past the rest with Skip, so those bytes are not written by
        /// this method. Example: Count 4 writes one byte, skips 3 and returns 1 + 3 = 4.
        /// </summary>
        public int Write(
            [In] byte Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 1)) {
                I = 1;
            }

            TmpBuf = new byte[1];
            TmpBuf[0] = Buffer;
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// True is stored as 1 and false as 0; the reader accepts any nonzero byte as true.
        /// </summary>
        public int Write(
            [In] bool Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            TmpBuf[0] = ((Buffer ? ((byte)(1)) : ((byte)(0))));
            Result = this.Write(TmpBuf, 1);
            return Result;
        }

        /// <summary>
        /// Same width rule as the byte writer, with the flag stored as 1 or 0.
        /// </summary>
        public int Write(
            [In] bool Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 1)) {
                I = 1;
            }

            TmpBuf = new byte[1];
            TmpBuf[0] = ((Buffer ? ((byte)(1)) : ((byte)(0))));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Emits the low byte and then the high byte, the order that Read(ref char) decodes.
        /// Example: 'A' (0x0041) becomes 0x41, 0x00.
        /// </summary>
        public int Write(
            [In] char Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(((int)(Buffer)) & 255));
            TmpBuf[1] = ((byte)((((int)((((uint)(Buffer))))) >> 8) & 255));
            Result = this.Write(TmpBuf, 2);
            return Result;
        }

        /// <summary>
        /// Writes min(Count, 2) bytes, so Count 1 stores only the low byte, and skips any width
        /// past 2.
        /// </summary>
        public int Write(
            [In] char Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 2)) {
                I = 2;
            }

            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(((int)(Buffer)) & 255));
            TmpBuf[1] = ((byte)((((int)((((uint)(Buffer))))) >> 8) & 255));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        public int Write(
            [In] Borland.Delphi.AnsiChar Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            TmpBuf[0] = ((byte)(Buffer));
            Result = this.Write(TmpBuf, 1);
            return Result;
        }

        /// <summary>
        /// One byte at most is written; the rest of Count is skipped, and Count 0 writes nothing.
        /// </summary>
        public int Write(
            [In] Borland.Delphi.AnsiChar Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 1)) {
                I = 1;
            }

            TmpBuf = new byte[1];
            TmpBuf[0] = ((byte)(Buffer));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// The cast keeps the bits, so -1 is stored as 0xFF.
        /// </summary>
        public int Write(
            [In] sbyte Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[1];
            TmpBuf[0] = ((byte)(Buffer));
            Result = this.Write(TmpBuf, 1);
            return Result;
        }

        public int Write(
            [In] sbyte Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 1)) {
                I = 1;
            }

            TmpBuf = new byte[1];
            TmpBuf[0] = ((byte)(Buffer));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Masks out the low byte and takes the high byte from the value reinterpreted as ushort,
        /// so no sign bits spill in. Example: -2 is stored as 0xFE, 0xFF.
        /// </summary>
        public int Write(
            [In] short Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(((int)((((ushort)(Buffer))))) >> 8 & 255));
            Result = this.Write(TmpBuf, 2);
            return Result;
        }

        /// <summary>
        /// Same split as the char Count overload: up to 2 bytes written and the rest skipped.
        /// </summary>
        public int Write(
            [In] short Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 2)) {
                I = 2;
            }

            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(((int)((((ushort)(Buffer))))) >> 8 & 255));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        public int Write(
            [In] ushort Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(((int)((((ushort)(Buffer))))) >> 8 & 255));
            Result = this.Write(TmpBuf, 2);
            return Result;
        }

        public int Write(
            [In] ushort Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 2)) {
                I = 2;
            }

            TmpBuf = new byte[2];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(((int)((((ushort)(Buffer))))) >> 8 & 255));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Stores four bytes lowest first regardless of the machine's byte order; the mask after
        /// each shift drops the sign bits that an arithmetic shift brings in for negative values.
        /// Example: 0x12345678 becomes 0x78, 0x56, 0x34, 0x12.
        /// </summary>
        public int Write(
            [In] int Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[4];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(Buffer >> 8 & 255));
            TmpBuf[2] = ((byte)(Buffer >> 16 & 255));
            TmpBuf[3] = ((byte)(Buffer >> 24 & 255));
            Result = this.Write(TmpBuf, 4);
            return Result;
        }

        /// <summary>
        /// Writes the lowest min(Count, 4) bytes and skips any width past 4. Example: Count 2 with
        /// 513 writes 0x01, 0x02 and returns 2.
        /// </summary>
        public int Write(
            [In] int Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 4)) {
                I = 4;
            }

            TmpBuf = new byte[4];
            TmpBuf[0] = ((byte)(Buffer & 255));
            TmpBuf[1] = ((byte)(Buffer >> 8 & 255));
            TmpBuf[2] = ((byte)(Buffer >> 16 & 255));
            TmpBuf[3] = ((byte)(Buffer >> 24 & 255));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Shifts of a uint are logical, so the masks only cut each value down to one byte.
        /// </summary>
        public int Write(
            [In] uint Buffer) {
            int Result;
            byte[] TmpBuf;
            TmpBuf = new byte[4];
            TmpBuf[0] = ((byte)(Buffer & 255u));
            TmpBuf[1] = ((byte)(Buffer >> 8 & 255u));
            TmpBuf[2] = ((byte)(Buffer >> 16 & 255u));
            TmpBuf[3] = ((byte)(Buffer >> 24 & 255u));
            Result = this.Write(TmpBuf, 4);
            return Result;
        }

        public int Write(
            [In] uint Buffer,
            int Count) {
            int Result;
            byte[] TmpBuf;
            int I;
            I = Count;
            if ((I > 4)) {
                I = 4;
            }

            TmpBuf = new byte[4];
            TmpBuf[0] = ((byte)(Buffer & 255u));
            TmpBuf[1] = ((byte)(Buffer >> 8 & 255u));
            TmpBuf[2] = ((byte)(Buffer >> 16 & 255u));
            TmpBuf[3] = ((byte)(Buffer >> 24 & 255u));
            Result = this.Write(TmpBuf, I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// BitConverter.GetBytes lays the bytes out in the machine's byte order, while the int and
        /// shorter writers always emit the low byte first; Read(ref long) decodes low byte first.
        /// </summary>
        public int Write(
            [In] long Buffer) {
            int Result;
            Result = this.Write(BitConverter.GetBytes(Buffer), 8);
            return Result;
        }

        /// <summary>
        /// Takes the first min(Count, 8) bytes of the BitConverter array and skips any width past
        /// 8.
        /// </summary>
        public int Write(
            [In] long Buffer,
            int Count) {
            int Result;
            int I;
            I = Count;
            if ((I > 8)) {
                I = 8;
            }

            Result = this.Write(BitConverter.GetBytes(Buffer), I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        public int Write(
            [In] ulong Buffer) {
            int Result;
            Result = this.Write(BitConverter.GetBytes(Buffer), 8);
            return Result;
        }

        public int Write(
            [In] ulong Buffer,
            int Count) {
            int Result;
            int I;
            I = Count;
            if ((I > 8)) {
                I = 8;
            }

            Result = this.Write(BitConverter.GetBytes(Buffer), I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// The float's bits come from BitConverter, in the same machine order that Read(ref float)
        /// uses to decode them.
        /// </summary>
        public int Write(
            [In] float Buffer) {
            int Result;
            Result = this.Write(BitConverter.GetBytes(Buffer), 4);
            return Result;
        }

        /// <summary>
        /// Up to 4 bytes are written and extra width is skipped, whereas the float reader skips any
        /// field that is not exactly 4 bytes.
        /// </summary>
        public int Write(
            [In] float Buffer,
            int Count) {
            int Result;
            int I;
            I = Count;
            if ((I > 4)) {
                I = 4;
            }

            Result = this.Write(BitConverter.GetBytes(Buffer), I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Writes the eight BitConverter bytes of the double, the form Read(ref double) decodes.
        /// </summary>
        public int Write(
            [In] double Buffer) {
            int Result;
            Result = this.Write(BitConverter.GetBytes(Buffer), 8);
            return Result;
        }

        public int Write(
            [In] double Buffer,
            int Count) {
            int Result;
            int I;
            I = Count;
            if ((I > 8)) {
                I = 8;
            }

            Result = this.Write(BitConverter.GetBytes(Buffer), I);
            if ((I < Count)) {
                Result = (Result + this.Skip((Count - I)));
            }

            return Result;
        }

        /// <summary>
        /// Converts the double to the ten-byte extended layout with DoubleToExtendedAsBytes and
        /// writes all ten bytes.
        /// </summary>
        public int WriteExtended([In, Extended] double Buffer) {
            int Result;
            Result = this.Write(Borland.Delphi.Units.System.DoubleToExtendedAsBytes(Buffer), 10);
            return Result;
        }

        /// <summary>
        /// Chooses the format from the field width like ReadExtended: 8 writes a double, 10 writes
        /// the extended layout, and any other count only skips that many bytes without writing.
        /// </summary>
        public int WriteExtended([In, Extended] double Buffer, int Count) {
            int Result;
            if ((Count == 8)) {
                Result = this.Write(BitConverter.GetBytes(Buffer), 8);
            }
            else {
                if ((Count == 10)) {
                    Result = this.Write(Borland.Delphi.Units.System.DoubleToExtendedAsBytes(Buffer), 10);
                }
                else {
                    Result = this.Skip(Count);
                }
            }

            return Result;
        }

        /// <summary>
        /// Turns a short read into an EReadError, and a Count of 0 skips the call entirely. Buffer
        /// is a value parameter here, so if the core Read swaps in another array, the caller still
        /// holds the original one.
        /// </summary>
        public void ReadBuffer(
            byte[] Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Throws unless exactly one byte was read.
        /// </summary>
        public void ReadBuffer(
            ref byte Buffer) {
            if ((this.Read(ref Buffer) != 1)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// The Count overload returns data bytes plus skipped bytes, so this throws whenever that
        /// sum differs from Count.
        /// </summary>
        public void ReadBuffer(
            ref byte Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref bool Buffer) {
            if ((this.Read(ref Buffer) != 1)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref bool Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// A char needs exactly two bytes; one byte or none raises EReadError.
        /// </summary>
        public void ReadBuffer(
            ref char Buffer) {
            if ((this.Read(ref Buffer) != 2)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref char Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref Borland.Delphi.AnsiChar Buffer) {
            if ((this.Read(ref Buffer) != 1)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref Borland.Delphi.AnsiChar Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref sbyte Buffer) {
            if ((this.Read(ref Buffer) != 1)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref sbyte Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref short Buffer) {
            if ((this.Read(ref Buffer) != 2)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref short Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref ushort Buffer) {
            if ((this.Read(ref Buffer) != 2)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref ushort Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Throws unless all four bytes arrived.
        /// </summary>
        public void ReadBuffer(
            ref int Buffer) {
            if ((this.Read(ref Buffer) != 4)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref int Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref uint Buffer) {
            if ((this.Read(ref Buffer) != 4)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref uint Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref long Buffer) {
            if ((this.Read(ref Buffer) != 8)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref long Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref ulong Buffer) {
            if ((this.Read(ref Buffer) != 8)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref ulong Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Throws unless all four bytes of the float were read.
        /// </summary>
        public void ReadBuffer(
            ref float Buffer) {
            if ((this.Read(ref Buffer) != 4)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// For widths other than 4, the float Count overload returns the skipped byte count, so
        /// such widths still pass when the skip completes.
        /// </summary>
        public void ReadBuffer(
            ref float Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref double Buffer) {
            if ((this.Read(ref Buffer) != 8)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        public void ReadBuffer(
            ref double Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Read(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Requires all ten bytes of an extended field.
        /// </summary>
        public void ReadBufferExtended([Extended] ref double Buffer) {
            if ((this.ReadExtended(ref Buffer) != 10)) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Accepts an 8-byte or 10-byte field, or any other width that can be fully skipped.
        /// </summary>
        public void ReadBufferExtended([Extended] ref double Buffer, int Count) {
            if (((Count != 0)
                        && (this.ReadExtended(ref Buffer, Count) != Count))) {
                throw new EReadError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SReadError"));
            }
        }

        /// <summary>
        /// Turns a short write into an EWriteError; a Count of 0 writes nothing and never throws.
        /// </summary>
        public void WriteBuffer(
            [In] byte[] Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] byte Buffer) {
            if ((this.Write(Buffer) != 1)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Passes when the one written byte plus the skipped remainder add up to Count.
        /// </summary>
        public void WriteBuffer(
            [In] byte Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] bool Buffer) {
            if ((this.Write(Buffer) != 1)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] bool Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Requires both bytes of the char to be written.
        /// </summary>
        public void WriteBuffer(
            [In] char Buffer) {
            if ((this.Write(Buffer) != 2)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] char Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] Borland.Delphi.AnsiChar Buffer) {
            if ((this.Write(Buffer) != 1)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] Borland.Delphi.AnsiChar Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] sbyte Buffer) {
            if ((this.Write(Buffer) != 1)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] sbyte Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] short Buffer) {
            if ((this.Write(Buffer) != 2)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] short Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] ushort Buffer) {
            if ((this.Write(Buffer) != 2)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] ushort Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Calls the Count overload with a width of 4, which writes the same four bytes as
        /// Write(int).
        /// </summary>
        public void WriteBuffer(
            [In] int Buffer) {
            if ((this.Write(Buffer, 4) != 4)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] int Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] uint Buffer) {
            if ((this.Write(Buffer) != 4)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] uint Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Requires all eight bytes from BitConverter to be written.
        /// </summary>
        public void WriteBuffer(
            [In] long Buffer) {
            if ((this.Write(Buffer) != 8)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] long Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] ulong Buffer) {
            if ((this.Write(Buffer) != 8)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] ulong Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] float Buffer) {
            if ((this.Write(Buffer) != 4)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] float Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] double Buffer) {
            if ((this.Write(Buffer) != 8)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        public void WriteBuffer(
            [In] double Buffer,
            int Count) {
            if (((Count != 0)
                        && (this.Write(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Requires all ten bytes of the extended layout.
        /// </summary>
        public void WriteBufferExtended([In, Extended] double Buffer) {
            if ((this.WriteExtended(Buffer) != 10)) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Fails for any width whose write or skip moves a different number of bytes than Count.
        /// </summary>
        public void WriteBufferExtended([In, Extended] double Buffer, int Count) {
            if (((Count != 0)
                        && (this.WriteExtended(Buffer, Count) != Count))) {
                throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
            }
        }

        /// <summary>
        /// Copies Count bytes from the current position of Source through one reused buffer of at
        /// most 61440 bytes, using ReadBuffer and WriteBuffer so a short read or write throws
        /// instead of copying less. A Count of 0 means the whole Source. Returns the number of
        /// bytes copied. Example: Count 100000 uses a 61440-byte buffer and copies 61440, then
        /// 38560 bytes.
        /// </summary>
        public long CopyFrom(
            TStream Source,
            long Count) {
            long Result;
            long I;
            int BufSize;
            int BufLength;
            int N;
            if ((Count == 0)) {
                // Rewinds before reading Size, so the copy then starts from the beginning of
                // Source.
                Source.Position = 0;
                Count = Source.Size;
            }

            // Keeps the full count for the result, since the loop counts Count down to zero.
            I = Count;
            if ((Count > 61440)) {
                BufSize = 61440;
            }
            else {
                // Small copies allocate only what they need, for example a 300-byte buffer for
                // Count 300.
                BufSize = ((int)(Count));
            }

            byte[] buf;
            BufLength = BufSize;
            // Keeps the array allocation from receiving a negative length.
            if ((BufLength < 0)) {
                BufLength = 0;
            }

            buf = new byte[BufLength];
            for (; (Count != 0); ) {
                // Each pass moves a full buffer except the last, which takes the remainder.
                if ((Count > BufSize)) {
                    N = BufSize;
                }
                else {
                    N = ((int)(Count));
                }

                Source.ReadBuffer(buf, N);
                this.WriteBuffer(buf, N);
                Count = (Count - N);
            }

            Result = I;
            return Result;
        }

        /// <summary>
        /// A wrapper around a CLR stream is unwrapped to its Handle instead of being wrapped a
        /// second time; any other TStream is adapted by a new TStreamToCLRStream.
        /// </summary>
        public static implicit operator System.IO.Stream([In] TStream Value) {
            System.IO.Stream Result;
            if ((Value is TCLRStreamWrapper)) {
                Result = ((TCLRStreamWrapper)(Value)).Handle;
            }
            else {
                Result = new TStreamToCLRStream(Value);
            }

            return Result;
        }

        /// <summary>
        /// Always allocates a new TCLRStreamWrapper, so two conversions of the same Stream give two
        /// distinct TStream objects.
        /// </summary>
        public static implicit operator TStream([In] System.IO.Stream Value) {
            TStream Result;
            Result = new TCLRStreamWrapper(Value);
            return Result;
        }

        /// <summary>
        /// Returns 0 when nothing can be read, the same as a stored zero byte, because the byte
        /// count from Read is dropped.
        /// </summary>
        public byte ReadByte() {
            byte Result;
            Result = 0;
            this.Read(ref Result);
            return Result;
        }

        /// <summary>
        /// Deserializes a component with a TReader over this stream, passing 4096 as its buffer
        /// size argument; the finally block frees the reader even when ReadRootComponent throws.
        /// Instance is passed on to ReadRootComponent.
        /// </summary>
        public System.ComponentModel.Component ReadComponent(
            System.ComponentModel.Component Instance) {
            System.ComponentModel.Component Result;
            TReader Reader;
            Reader = new TReader(this, 4096);
            try {
                Result = Reader.ReadRootComponent(Instance);
            }
            finally {
                Reader.Free();
            }

            return Result;
        }

        /// <summary>
        /// Expects the position to be at a resource header: ReadResHeader checks it and moves past
        /// it, then the component data after it is read.
        /// </summary>
        public System.ComponentModel.Component ReadComponentRes(
            System.ComponentModel.Component Instance) {
            System.ComponentModel.Component Result;
            this.ReadResHeader();
            Result = this.ReadComponent(Instance);
            return Result;
        }

        /// <summary>
        /// Writes the component with no ancestor by passing null to WriteDescendent.
        /// </summary>
        public void WriteComponent(
            System.ComponentModel.Component Instance) {
            this.WriteDescendent(Instance, null);
        }

        /// <summary>
        /// Same as WriteDescendentRes with a null ancestor.
        /// </summary>
        public void WriteComponentRes(
            [In] string ResName,
            System.ComponentModel.Component Instance) {
            this.WriteDescendentRes(ResName, Instance, null);
        }

        /// <summary>
        /// Writes Instance through a TWriter with a 4096 buffer size argument, passing Ancestor on
        /// to TWriter.WriteDescendent; the writer is freed even if writing throws. The method is
        /// virtual, so WriteComponent and WriteDescendentRes reach any override.
        /// </summary>
        public virtual void WriteDescendent(
            System.ComponentModel.Component Instance,
            System.ComponentModel.Component Ancestor) {
            TWriter Writer;
            Writer = new TWriter(this, 4096);
            try {
                Writer.WriteDescendent(Instance, Ancestor);
            }
            finally {
                Writer.Free();
            }
        }

        /// <summary>
        /// The three steps must stay in this order: the header records where the body starts, the
        /// body is written, and FixupResourceHeader then measures the body from that recorded spot
        /// and writes its size back into the header.
        /// </summary>
        public void WriteDescendentRes(
            [In] string ResName,
            System.ComponentModel.Component Instance,
            System.ComponentModel.Component Ancestor) {
            int FixupInfo;
            this.WriteResourceHeader(ResName, out FixupInfo);
            this.WriteDescendent(Instance, Ancestor);
            this.FixupResourceHeader(FixupInfo);
        }

        /// <summary>
        /// Builds the header in an 80-byte array: three fixed bytes, the resource name upper-cased
        /// with the invariant locale and cut to 63 bytes, a zero terminator, two more fixed bytes
        /// and a four-byte zero size field that FixupResourceHeader patches later. FixupInfo
        /// receives the position right after the header, where the body begins.
        /// </summary>
        public void WriteResourceHeader(
            [In] string ResName,
            out int FixupInfo) {
            byte[] Prefix;
            AnsiString S;
            int L;
            int J;
            Prefix = new byte[80];
            Prefix[0] = 255;
            Prefix[1] = 10;
            Prefix[2] = 0;
            // The name bytes are the result of fem applied to the upper-cased name; a null result
            // counts as an empty name.
            S.Data = Borland.Delphi.Units.System.fem(SysUtils.UpperCase(ResName, TLocaleOptions.loInvariantLocale));
            L = ((S.Data == null)) ? 0 : S.Data.Length;
            // Limiting the name to 63 bytes keeps the longest header at 63 + 10 = 73 bytes, inside
            // the 80-byte array.
            if ((L > 63)) {
                L = 63;
            }

            // Name byte J lands at index 2 + J, so the name fills indexes 3 to 2 + L.
            for (J = 1; J <= L; J++) {
                Prefix[(2 + J)] = S.Data[(J - 1)];
            }
            Prefix[(3 + L)] = 0;
            // L becomes the total header length: 3 marker bytes, the name, the terminator and 6
            // trailing bytes. Example: a 5-byte name gives L = 15, with the terminator at 8, fixed
            // bytes at 9 and 10, and the size field at 11 to 14.
            L = (L + 10);
            Prefix[(L - 6)] = 48;
            Prefix[(L - 5)] = 16;
            Prefix[(L - 4)] = 0;
            Prefix[(L - 3)] = 0;
            Prefix[(L - 2)] = 0;
            Prefix[(L - 1)] = 0;
            this.WriteBuffer(Prefix, L);
            // The position is cast to int, and FixupResourceHeader relies on the size field being
            // the 4 bytes just before it.
            FixupInfo = ((int)(this.Position));
        }

        /// <summary>
        /// Measures the body as the distance from FixupInfo to the current position, seeks back 4
        /// bytes to the size field, writes the size low byte first and returns to the end of the
        /// body. Example: FixupInfo 15 and current position 215 give ResSize 200, written at 11 to
        /// 14, after which the position is set back to 215.
        /// </summary>
        public void FixupResourceHeader(
            int FixupInfo) {
            int ResSize;
            ResSize = ((int)(this.Position - FixupInfo));
            this.Position = (FixupInfo - 4);
            this.WriteBuffer(ResSize, 4);
            this.Position = (FixupInfo + ResSize);
        }

        /// <summary>
        /// Checks and skips a header laid out the way WriteResourceHeader builds it: it reads up to
        /// 79 bytes, checks the three marker bytes, finds the name's zero terminator and seeks back
        /// so the position ends right after the header.
        /// </summary>
        public void ReadResHeader() {
            int I;
            byte[] Prefix;
            int L;
            Prefix = new byte[80];
            // Zero-filling means a short read leaves zeros, and because only 79 of the 80 bytes
            // are requested, index 79 keeps its zero and stops the terminator scan inside the
            // array.
            for (I = 0; (I < 80); I = (I + 1)) {
                Prefix[I] = 0;
            }
            L = this.Read(ref Prefix, 79);
            // Any mismatch in the first three bytes raises EInvalidImage before the name is
            // scanned.
            if (((Prefix[0] != 255)
                        || ((Prefix[1] != 10)
                                    || (Prefix[2] != 0)))) {
                throw new EInvalidImage(Borland.Delphi.Units.System.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidImage"));
            }
            for (I = 0; (Prefix[(3 + I)] != 0); I = (I + 1)) {
            }

            // The header spans I + 10 bytes but L bytes were read, so seeking by their difference
            // lands just after the header. Example: a 5-byte name with 79 bytes read seeks by 15 -
            // 79 = -64.
            this.Seek(((I + 10) - L), TSeekOrigin.soCurrent);
        }

        /// <summary>
        /// Both the getter and the setter go through Seek, so each access to Position is a seek
        /// call on the descendant.
        /// </summary>
        [Browsable(false)]
        public long Position {
            get {
                long Result;
                Result = this.GetPosition();
                return Result;
            }
            [param: In]
            set {
                this.SetPosition(value);
            }
        }

        /// <summary>
        /// Reading Size seeks to the end and back again; setting it goes to the descendant's
        /// SetSize.
        /// </summary>
        [Browsable(false)]
        public long Size {
            get {
                long Result;
                Result = this.GetSize();
                return Result;
            }
            set {
                this.SetSize(value);
            }
        }

        /// <summary>
        /// Frees through TObjectHelper, the same helper the class-level methods below use.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }

        /// <summary>
        /// Each class-level method takes a MetaClass as Self and passes it to TObjectHelper, which
        /// produces the result.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(TStream.MetaClass Self) {
            string Result;
            Result = TObjectHelper.ClassName(Self);
            return Result;
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(TStream.MetaClass Self, [In] string Name) {
            bool Result;
            Result = TObjectHelper.ClassNameIs(Self, Name);
            return Result;
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(Borland.Delphi.ap))]
        public static Borland.Delphi.ap ClassParent(TStream.MetaClass Self) {
            Borland.Delphi.ap Result;
            Result = TObjectHelper.ClassParent(Self);
            return Result;
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(TStream.MetaClass Self) {
            System.Type Result;
            Result = TObjectHelper.ClassInfo(Self);
            return Result;
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(TStream.MetaClass Self, Borland.Delphi.ap AClass) {
            bool Result;
            Result = TObjectHelper.InheritsFrom(Self, AClass);
            return Result;
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(TStream.MetaClass Self, [In] string AName) {
            System.Reflection.MemberInfo Result;
            Result = TObjectHelper.MethodAddress(Self, AName);
            return Result;
        }

        [TMethodAttribute(4)]
        public static string MethodName(TStream.MetaClass Self, System.Reflection.MemberInfo ACode) {
            string Result;
            Result = TObjectHelper.MethodName(Self, ACode);
            return Result;
        }

        /// <summary>
        /// Instance-level counterpart that passes this object to TObjectHelper to look up a field
        /// by name.
        /// </summary>
        public object FieldAddress([In] string AName) {
            object Result;
            Result = TObjectHelper.FieldAddress(this, AName);
            return Result;
        }

        /// <summary>
        /// Message is passed by ref, so the helper can replace it.
        /// </summary>
        public void Dispatch(
            ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Passes this object to TObjectHelper to get its class reference.
        /// </summary>
        [return: TAliasType(typeof(Borland.Delphi.ap))]
        public Borland.Delphi.ap ClassType() {
            Borland.Delphi.ap Result;
            Result = TObjectHelper.ClassType(this);
            return Result;
        }

        /// <summary>
        /// Runs the Classes unit's class constructor before TStream is first used, so whatever
        /// static setup that unit does has happened before stream code runs.
        /// </summary>
        static TStream() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        /// <summary>
        /// The class declares no instance fields, so there is nothing to initialize here.
        /// </summary>
        public TStream() {
        }

    }

}
