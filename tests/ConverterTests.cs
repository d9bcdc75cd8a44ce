/*
 * Tests a private picture generator on Form1 by drawing 53 synthetic 24-bit BMPs into a fresh
 * temporary folder, running the generator through reflection, and checking the FileSys.bin it
 * writes. SetUp gives each test its own folder and TearDown deletes it. Convert walks the 8-byte
 * entry table and decodes run-length pictures against the same Colour function that drew them. The
 * other two tests break one input and expect an exception and no output file.
 */
using System;
using System.IO;
using System.Reflection;
using NUnit.Framework;

namespace RGB_HEX_convertor.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// Each name gets seed 32 plus its index, so logo has 32 and logo2 (index 15) has 47, the
        /// seeds Convert checks against.
        /// </summary>
        static readonly string[] Names = {
            "logo", "up1", "dwn1", "up2", "dwn2", "door_cl1", "door_op1", "door_cl2", "door_op2",
            "pozarni", "pretizeno", "porucha", "uklid", "batjizda", "servis", "logo2", "pozadi",
            "up3", "dwn3", "up4", "dwn4" };

        // BMP bytes (blue, green, red) and the words the converter must pack them into.
        static readonly byte[][] Bgr = { new byte[] { 0xFF, 0, 0 }, new byte[] { 0, 0xFF, 0 }, new byte[] { 0x10, 0x80, 0xF8 } };
        /// <summary>
        /// The words are RGB565: for the third triple, red 0xF8&gt;&gt;3=31, green 0x80&gt;&gt;2=32
        /// and blue 0x10&gt;&gt;3=2 give 31&lt;&lt;11 | 32&lt;&lt;5 | 2 = 0xFC02.
        /// </summary>
        static readonly ushort[] Packed = { 0x001F, 0x07E0, 0xFC02 };

        string folder;

        [SetUp]
        public void CreateFolder()
        {
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            for (int n = 0; n < 32; n++) WriteBmp(n.ToString(), n);
            for (int n = 0; n < Names.Length; n++) WriteBmp(Names[n], 32 + n);
        }

        [TearDown]
        public void DeleteFolder() { Directory.Delete(folder, true); }

        static int Lines(string name) { return name == "logo" || name == "up3" || name == "dwn3" || name == "up4" || name == "dwn4" ? 320 : 160; }

        // Colour index of pixel x of the picture's line y (top line 0); four bands of 60 pixels,
        // so a line often ends in a colour other than the one the next line starts with.
        static int Colour(int x, int y, int seed) { return (x / 60 + y + seed) % 3; }

        void WriteBmp(string name, int seed)
        {
            int lines = Lines(name);
            using (var w = new BinaryWriter(File.Create(Path.Combine(folder, name + ".bmp"))))
            {
                // The size is 54 header bytes plus 720 per line (240 pixels times 3 bytes); 720 is
                // a multiple of four, so rows need no padding.
                w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + lines * 720); w.Write(0); w.Write(54);
                // A positive height means the rows are stored bottom-up, so the loop below writes
                // the last line first; the 24 zero bytes fill the six remaining header ints.
                w.Write(40); w.Write(240); w.Write(lines); w.Write((short)1); w.Write((short)24);
                w.Write(new byte[24]);
                for (int y = lines - 1; y >= 0; y--)
                    for (int x = 0; x < 240; x++) w.Write(Bgr[Colour(x, y, seed)]);
            }
        }

        void GenerujFs()
        {
            var form = new Form1();
            typeof(Form1).GetField("CestaSlozky", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            // Unwrapping TargetInvocationException lets Assert.Throws see the generator's own
            // exception type.
            try { typeof(Form1).GetMethod("GenerujFs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { form.Dispose(); }
        }

        static int Read(byte[] bin, int at, int count)
        {
            int value = 0;
            // Bytes are read big-endian, so bytes 0x01 0x02 give 0x0102.
            for (int i = 0; i < count; i++) value = (value << 8) | bin[at + i];
            return value;
        }

        static void AssertDecodes(byte[] bin, int entry, string name, int seed)
        {
            // An entry is a 2-byte number, a 3-byte start address and a 3-byte length; a 256-byte
            // table of colour words comes first, then (count, slot) pairs, where slot selects the
            // word at start + slot*2.
            int at = Read(bin, entry * 8 + 2, 3), end = at + Read(bin, entry * 8 + 5, 3);
            int pixel = 0, lines = Lines(name);
            for (int pair = at + 256; ; pair += 2)
            {
                int count = bin[pair], slot = bin[pair + 1];
                // A (0,0) pair ends the data and must be the last two bytes covered by the length.
                if (count == 0 && slot == 0) { Assert.AreEqual(end, pair + 2, name + " length"); break; }
                // A run must be non-empty and must not cross the end of a line.
                Assert.That(count, Is.InRange(1, 240 - pixel % 240), name + " run");
                for (int k = 0; k < count; k++, pixel++)
                    Assert.AreEqual(Packed[Colour(pixel % 240, pixel / 240, seed)], Read(bin, at + slot * 2, 2), name + " pixel " + pixel);
            }
            Assert.AreEqual(lines * 240, pixel, name + " pixels");
        }

        [Test]
        public void Convert()
        {
            GenerujFs();

            byte[] bin = File.ReadAllBytes(Path.Combine(folder, "FileSys.bin"));
            Assert.AreEqual(1048567, bin.Length);
            int address = 1024;
            for (int entry = 0; entry < 55; entry++)
            {
                Assert.AreEqual(entry, Read(bin, entry * 8, 2));
                Assert.AreEqual(address, Read(bin, entry * 8 + 2, 3));
                // Entries lie back to back from 1024, each taking its length plus the 256-byte
                // colour table.
                address += Read(bin, entry * 8 + 5, 3) + 256;
            }
            AssertDecodes(bin, 0, "logo", 32);
            AssertDecodes(bin, 42, "31", 31);
            // logo2 is read as uncompressed big-endian words at 0xE0000 rather than through the
            // table.
            for (int pixel = 0; pixel < 240 * 160; pixel++)
                Assert.AreEqual(Packed[Colour(pixel % 240, pixel / 240, 47)], Read(bin, 0xE0000 + pixel * 2, 2), "logo2 pixel " + pixel);
        }

        [Test]
        public void MissingImage()
        {
            File.Delete(Path.Combine(folder, "dwn4.bmp"));

            Assert.Throws<FileNotFoundException>(GenerujFs);
            Assert.IsFalse(File.Exists(Path.Combine(folder, "FileSys.bin")));
        }

        [Test]
        public void TooManyColours()
        {
            string up1 = Path.Combine(folder, "up1.bmp");
            byte[] bmp = File.ReadAllBytes(up1);
            // 129 pixels that pack into 129 different words, one more than the header holds.
            for (int n = 0; n < 129; n++) { bmp[54 + n * 3] = (byte)(n << 3); bmp[55 + n * 3] = (byte)(n >> 5 << 2); }
            File.WriteAllBytes(up1, bmp);

            Assert.Throws<InvalidDataException>(GenerujFs);
            Assert.IsFalse(File.Exists(Path.Combine(folder, "FileSys.bin")));
        }
    }
}
