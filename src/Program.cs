/*
 * Converts a fixed set of BMP files from a chosen folder into one binary file, FileSys.bin, which
 * is built in memory and then written to that folder. The button click picks the folder. GenerujFs
 * then resets the buffer, runs KonvertujObrazek on 55 named files in a fixed order, adds logo2.bmp
 * as raw pixels and saves. Each converted image becomes 16-bit 5-6-5 colours in 240-pixel lines,
 * run-length coded against a palette of at most 128 colours, and is appended to the buffer with an
 * 8-byte directory entry at the buffer's start. The buffer, palette, entry counter and write
 * address are shared form fields, so StartNew must run first and conversions must run one after
 * another.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace RGB_HEX_convertor
{
    /// <summary>
    /// Entry point that shows Form1; [STAThread] keeps the UI thread single-threaded apartment,
    /// which Windows Forms dialogs such as FolderBrowserDialog need.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main function of program
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, so this call comes
            // before Form1 is built.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    /// <summary>
    /// Holds the whole conversion: the UI controls plus the in-memory output file and the per-image
    /// palette that the conversion methods share.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Layout: 8-byte directory entries from offset 0, run-length images from offset 1024
        /// upward, and raw logo2 pixels at 0xE0000. SaveFs writes the full array length to disk.
        /// </summary>
        byte[] BinImage = new byte[1048567];        //Binary file image in buffer
        /// <summary>
        /// Index of the next directory entry. Each conversion writes its entry at CisloSouboru * 8
        /// and then increments it.
        /// </summary>
        UInt32 CisloSouboru;                        //File number
        /// <summary>
        /// Offset in BinImage where the next converted image is copied; StartNew sets it to 1024.
        /// </summary>
        UInt32 AdresaSouboru;                       //address of file in memory
        /// <summary>
        /// Set to the file being read, so the too-many-colours exception can name that file.
        /// </summary>
        String CestaSouboru = "prazdne";            //Path to opened file
        String CestaSlozky;                         //Path to opened folder
        /// <summary>
        /// Slots fill from 0 upward and a 0 entry marks the first free slot. This is why
        /// UlozNovouBarvu sets the top byte: otherwise black (0x0000) would be stored as 0 and look
        /// like an empty slot.
        /// </summary>
        UInt32[] PaletaBarev = new UInt32[256];     //Color palette inside image

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------
        // Function find color in palette, returns adress to it (255 = not found)
        //--------------------------------------------------------------
        private UInt16 NajdiBarvu(UInt16 Barva)
        {
            // Linear scan that compares only the low 16 bits, because stored entries carry 0xFF in
            // the top byte. Hitting an empty slot ends the search, since no used slot follows a
            // free one.
            UInt16 c = 0;
            while (c < 256)
            {
                if (PaletaBarev[c] == 0) { c = 255; break; }
                if ((UInt16)PaletaBarev[c] == Barva) break;
                c++;
            }
            return c;
        }
        //--------------------------------------------------------------
        // Function save palette into array
        //--------------------------------------------------------------
        private void UlozNovouBarvu(UInt16 Barva)
        {
            // Finds the first free slot by walking past the used ones. Callers check NajdiBarvu
            // first, so a colour is stored at most once.
            UInt16 Cit = 0;
            while ((PaletaBarev[Cit] != 0))
            {
                Cit++;
                // The file's header holds slots 0..127 only, so an image with more colours stops
                // the run.
                if (Cit == 128) { throw new InvalidDataException(CestaSouboru + " has more than 128 colours"); }
            }
            PaletaBarev[Cit] = Barva;
            // Marks the slot as used even when the colour is 0x0000. Example: black is stored as
            // 0xFF000000, not 0.
            PaletaBarev[Cit] |= 0xFF000000;
        }

        //--------------------------------------------------------------
        // Function convert all images
        //--------------------------------------------------------------
        private void button4_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
            {
                folderBrowserDialog1.Description = "Vyber složku se soubory";
                folderBrowserDialog1.ShowNewFolderButton = false;
                folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // GenerujFs reads CestaSlozky to build every input and output path, so it must
                    // be set before the call.
                    CestaSlozky = folderBrowserDialog1.SelectedPath;
                    GenerujFs();
                }
            }

        }

        //--------------------------------------------------------------
        // Generate new FileSys.bin file with image data
        //--------------------------------------------------------------
        private void GenerujFs()
        {
            // Clears the buffer and resets the entry counter and write address, so a second click
            // does not append to the previous output.
            StartNew();
            UInt16 Window = 0;
            UInt16 Format = 0;
            String Soubor = "";
            // The loop index equals the directory entry number, because each KonvertujObrazek call
            // adds exactly one entry. The progress bar maximum of 55 matches this count.
            for (Window = 0; Window < 55; Window++)
            {
                progressBar1.Value = Window;
                // Format 0 files are converted as 76800 pixels (320 lines of 240). Format 1 files
                // are converted as 38400 pixels (160 lines).
                if (Window == 0) { Soubor = CestaSlozky + "\\logo.bmp"; Format = 0; }
                if (Window == 1) { Soubor = CestaSlozky + "\\up1.bmp"; Format = 1; }
                if (Window == 2) { Soubor = CestaSlozky + "\\dwn1.bmp"; Format = 1; }
                if (Window == 3) { Soubor = CestaSlozky + "\\up2.bmp"; Format = 1; }
                if (Window == 4) { Soubor = CestaSlozky + "\\dwn2.bmp"; Format = 1; }
                if (Window == 5) { Soubor = CestaSlozky + "\\door_cl1.bmp"; Format = 1; }
                if (Window == 6) { Soubor = CestaSlozky + "\\door_op1.bmp"; Format = 1; }
                if (Window == 7) { Soubor = CestaSlozky + "\\door_cl2.bmp"; Format = 1; }
                if (Window == 8) { Soubor = CestaSlozky + "\\door_op2.bmp"; Format = 1; }

                if (Window == 9) { Soubor = CestaSlozky + "\\31.bmp"; Format = 1; }
                if (Window == 10) { Soubor = CestaSlozky + "\\0.bmp"; Format = 1; }
                if (Window == 11) { Soubor = CestaSlozky + "\\1.bmp"; Format = 1; }
                if (Window == 12) { Soubor = CestaSlozky + "\\2.bmp"; Format = 1; }
                if (Window == 13) { Soubor = CestaSlozky + "\\3.bmp"; Format = 1; }
                if (Window == 14) { Soubor = CestaSlozky + "\\4.bmp"; Format = 1; }
                if (Window == 15) { Soubor = CestaSlozky + "\\5.bmp"; Format = 1; }
                if (Window == 16) { Soubor = CestaSlozky + "\\6.bmp"; Format = 1; }
                if (Window == 17) { Soubor = CestaSlozky + "\\7.bmp"; Format = 1; }
                if (Window == 18) { Soubor = CestaSlozky + "\\8.bmp"; Format = 1; }
                if (Window == 19) { Soubor = CestaSlozky + "\\9.bmp"; Format = 1; }
                if (Window == 20) { Soubor = CestaSlozky + "\\10.bmp"; Format = 1; }
                if (Window == 21) { Soubor = CestaSlozky + "\\11.bmp"; Format = 1; }
                if (Window == 22) { Soubor = CestaSlozky + "\\12.bmp"; Format = 1; }
                if (Window == 23) { Soubor = CestaSlozky + "\\13.bmp"; Format = 1; }
                if (Window == 24) { Soubor = CestaSlozky + "\\14.bmp"; Format = 1; }
                if (Window == 25) { Soubor = CestaSlozky + "\\15.bmp"; Format = 1; }
                if (Window == 26) { Soubor = CestaSlozky + "\\16.bmp"; Format = 1; }
                if (Window == 27) { Soubor = CestaSlozky + "\\17.bmp"; Format = 1; }
                if (Window == 28) { Soubor = CestaSlozky + "\\18.bmp"; Format = 1; }
                if (Window == 29) { Soubor = CestaSlozky + "\\19.bmp"; Format = 1; }
                if (Window == 30) { Soubor = CestaSlozky + "\\20.bmp"; Format = 1; }
                if (Window == 31) { Soubor = CestaSlozky + "\\21.bmp"; Format = 1; }
                if (Window == 32) { Soubor = CestaSlozky + "\\22.bmp"; Format = 1; }
                if (Window == 33) { Soubor = CestaSlozky + "\\23.bmp"; Format = 1; }
                if (Window == 34) { Soubor = CestaSlozky + "\\24.bmp"; Format = 1; }
                if (Window == 35) { Soubor = CestaSlozky + "\\25.bmp"; Format = 1; }
                if (Window == 36) { Soubor = CestaSlozky + "\\26.bmp"; Format = 1; }
                if (Window == 37) { Soubor = CestaSlozky + "\\27.bmp"; Format = 1; }
                if (Window == 38) { Soubor = CestaSlozky + "\\28.bmp"; Format = 1; }
                if (Window == 39) { Soubor = CestaSlozky + "\\29.bmp"; Format = 1; }
                if (Window == 40) { Soubor = CestaSlozky + "\\30.bmp"; Format = 1; }
                if (Window == 41) { Soubor = CestaSlozky + "\\31.bmp"; Format = 1; }
                if (Window == 42) { Soubor = CestaSlozky + "\\31.bmp"; Format = 1; }
                if (Window == 43) { Soubor = CestaSlozky + "\\pozarni.bmp"; Format = 1; }
                if (Window == 44) { Soubor = CestaSlozky + "\\pretizeno.bmp"; Format = 1; }
                if (Window == 45) { Soubor = CestaSlozky + "\\porucha.bmp"; Format = 1; }
                if (Window == 46) { Soubor = CestaSlozky + "\\uklid.bmp"; Format = 1; }
                if (Window == 47) { Soubor = CestaSlozky + "\\batjizda.bmp"; Format = 1; }
                if (Window == 48) { Soubor = CestaSlozky + "\\servis.bmp"; Format = 1; }
                if (Window == 49) { Soubor = CestaSlozky + "\\logo2.bmp"; Format = 1; }
                if (Window == 50) { Soubor = CestaSlozky + "\\pozadi.bmp"; Format = 1; }

                if (Window == 51) { Soubor = CestaSlozky + "\\up3.bmp"; Format = 0; }
                if (Window == 52) { Soubor = CestaSlozky + "\\dwn3.bmp"; Format = 0; }
                if (Window == 53) { Soubor = CestaSlozky + "\\up4.bmp"; Format = 0; }
                if (Window == 54) { Soubor = CestaSlozky + "\\dwn4.bmp"; Format = 0; }



                KonvertujObrazek(Soubor, Format);
            }
            // Runs after the loop. It writes into a fixed area and does not touch the directory,
            // the entry counter or the write address.
            VlozLogo2(CestaSlozky + "\\logo2.bmp");
            SaveFs();
        }

        //--------------------------------------------------------------
        // Insert logo2 as raw image data (address 0xE0000)
        //--------------------------------------------------------------
        private void VlozLogo2(String Cesta) 
        {
            CestaSouboru = Cesta;
            // Same pixel decoding and line reordering as format 1 in KonvertujObrazek, but the
            // pixels are stored raw with no palette or runs.
            byte[] bytearray = new byte[1000000];
            UInt16[] Image = new UInt16[10000000];
            int i = 0;
            using (BinaryReader reader = new BinaryReader(System.IO.File.Open(CestaSouboru, FileMode.Open)))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    bytearray[i] = reader.ReadByte();
                    i++;
                }
            }

            //Read into buffer
            byte b1 = 0;
            byte b2 = 0;
            byte b3 = 0;
            UInt32 p = 0;
            UInt32 pozice = 54;
            UInt16 Hodnota = 0;
            // Fills Image from the last slot backwards, so the whole pixel order is reversed. The
            // loop below then reverses each 240-pixel line back.
            UInt32 x = (38400 - 1);
            while (pozice < i)
            {
                //Read RGB
                b2 = bytearray[pozice];
                b1 = bytearray[pozice + 1];
                b3 = bytearray[pozice + 2];

                // Packs 8-bit channels into 5-6-5 by keeping the top bits. Example: bytes B=0xFF,
                // G=0x80, R=0x00 give B=31, G=32, R=0, so Hodnota = (0<<11)|(32<<5)|31 = 0x041F.
                byte B = (byte)((b2 >> 3) & 31);
                byte G = (byte)((b1 >> 2) & 63);
                byte R = (byte)((b3 >> 3) & 31);
                Hodnota = R;
                Hodnota <<= 6;
                Hodnota |= G;
                Hodnota <<= 5;
                Hodnota |= B;
                Image[x] = Hodnota;
                x--;
                p++;
                pozice = 54 + (p * 3);
            }

            //MirrorVertical
            UInt32 l = 0;
            // Reverses each of the 160 blocks of 240 pixels. Combined with the backward fill, the
            // net effect is that the line order flips while pixels inside a line keep file order.
            for (UInt32 c = 0; c < 160; c++)
            {
                UInt32 d = 0;
                for (d = 0; d < 120; d++)
                {
                    UInt16 Hodnota2 = Image[l + d];
                    Image[l + d] = Image[l + (239 - d)];
                    Image[l + (239 - d)] = Hodnota2;
                }
                l = l + 240;
            }

            //Pretypovani na byte
            uint v1 = 0;
            uint v2 = 0;
            // Stores each 16-bit pixel high byte first: 38400 pixels take 76800 bytes, ending at
            // 917504 + 76800 = 994304. Images written from 1024 upward must end below 917504 or
            // they overlap this area.
            for (v2 = 0; v2 < 38400; v2++)
            {
                BinImage[917504 + v1] = (byte)(Image[v2] >> 8);
                BinImage[917504 + v1 + 1] = (byte)(Image[v2]);
                v1 = v1 + 2;
            }
        }
        //--------------------------------------------------------------
        // Start new FileSys.bin file
        //--------------------------------------------------------------
        private void StartNew() 
        {
            // Clears the first 1,000,000 bytes, which covers the directory, all image data and the
            // logo2 area that ends at 994304.
            for (UInt32 i = 0; i < 1000000; i++) BinImage[i] = 0;
            CisloSouboru = 0;
            // Data starts at 1024, leaving room for 128 directory entries of 8 bytes (1024 / 8).
            AdresaSouboru = 1024;
            textBox1.Text = "New started";
        }
        //--------------------------------------------------------------
        // Save FileSys.bin file to disk
        //--------------------------------------------------------------
        private void SaveFs() 
        {
            string cstr = CestaSlozky+"\\FileSys.bin";
            // FileMode.Create replaces any existing FileSys.bin. Closing the writer also closes
            // the FileStream.
            FileStream outfile = new FileStream(cstr, FileMode.Create);
            BinaryWriter writer = new BinaryWriter(outfile);
            // Writes the entire buffer, including zero bytes that no image used.
            writer.Write(BinImage);
            writer.Close();
            textBox1.Text = "FileSys.bin saved";
        }
        //--------------------------------------------------------------
        // Function convert 320x240 image to special format
        //--------------------------------------------------------------
        private void KonvertujObrazek(String Cesta, UInt16 Rozliseni)
        {
            textBox1.Text = "Conversion start";
            CestaSouboru = Cesta;
            // Fresh arrays per call, so every unwritten DataPacket byte is 0; the terminator
            // search below depends on that.
            byte[] bytearray = new byte[1000000];
            UInt16[] Image = new UInt16[10000000];
            byte[] DataPacket = new byte[10000000];
            int i = 0;
            using (BinaryReader reader = new BinaryReader(System.IO.File.Open(CestaSouboru, FileMode.Open)))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    bytearray[i] = reader.ReadByte();
                    i++;
                }
            }

            //Nacteni do bufferu
            UInt32 x = 0;
            byte b1 = 0;
            byte b2 = 0;
            byte b3 = 0;
            UInt32 p = 0;
            // Pixel data is read from byte 54 onward, three bytes per pixel in B, G, R order. The
            // loop stops at the file's end, and p ends as the pixel count.
            UInt32 pozice = 54;
            UInt16 Hodnota = 0;
            // Starts at the last slot for the chosen size, so pixels fill from the end backwards,
            // as in VlozLogo2.
            if (Rozliseni == 0) x = (76800 - 1); else x = (38400 - 1);
            while (pozice < i)
            {
                //Nacteni RGB
                b2 = bytearray[pozice];
                b1 = bytearray[pozice + 1];
                b3 = bytearray[pozice + 2];

                byte B = (byte)((b2 >> 3) & 31);
                byte G = (byte)((b1 >> 2) & 63);
                byte R = (byte)((b3 >> 3) & 31);
                Hodnota = R;
                Hodnota <<= 6;
                Hodnota |= G;
                Hodnota <<= 5;
                Hodnota |= B;
                Image[x] = Hodnota;
                x--;
                p++;
                pozice = 54 + (p * 3);
            }



            //MirrorVertical
            UInt32 l = 0;
            // Per-line reversal after the backward fill. Example with two lines: file pixel 0
            // lands at index 479, offset 239 of block 1, and is swapped to index 240, so the
            // file's first line becomes the second line in the same order.
            if (Rozliseni == 0)
            {
                for (UInt32 c = 0; c < 320; c++)
                {
                    UInt32 d = 0;
                    for (d = 0; d < 120; d++)
                    {
                        UInt16 Hodnota2 = Image[l + d];
                        Image[l + d] = Image[l + (239 - d)];
                        Image[l + (239 - d)] = Hodnota2;
                    }
                    l = l + 240;
                }
            }
            else
            {
                for (UInt32 c = 0; c < 160; c++)
                {
                    UInt32 d = 0;
                    for (d = 0; d < 120; d++)
                    {
                        UInt16 Hodnota2 = Image[l + d];
                        Image[l + d] = Image[l + (239 - d)];
                        Image[l + (239 - d)] = Hodnota2;
                    }
                    l = l + 240;
                }
            }

            //Vytvoreni palety barev
            for (UInt32 n = 0; n < 255; n++) { PaletaBarev[n] = 0; }




            //Konverze
            UInt32 PoziceDat = 0;
            UInt32 j = 0;
            // Seeds the palette with the first pixel, so slot 0 always holds the colour of the
            // image's first run.
            UInt16 Barva1 = Image[0];
            UInt16 Barva2 = Barva1;
            UlozNovouBarvu(Barva2);
            UInt32 Opakovani = 0;
            // Encodes line by line, and runs never cross a 240-pixel line. A count therefore stays
            // within 1..240 and fits the byte it is stored in.
            for (j = 0; j < p; j = j + 240)
            {
                UInt16 d = 0;

                for (d = 0; d < 240; d++)
                {
                    Barva1 = Image[j + d];

                    // A colour change closes the current run. Its colour is added to the palette
                    // if new, and then a (count, slot) pair is written.
                    if (Barva1 != Barva2)
                    {
                        if (NajdiBarvu(Barva2) == 255)
                        {
                            UlozNovouBarvu(Barva2);
                        }
                        // The lookup is repeated after a possible insert, because the insert does
                        // not return the slot it used.
                        UInt16 VyhledanaPozice = NajdiBarvu(Barva2);

                        DataPacket[PoziceDat] = (byte)Opakovani;
                        DataPacket[PoziceDat + 1] = (byte)VyhledanaPozice;

                        PoziceDat += 2;
                        Barva2 = Barva1;
                        Opakovani = 0;
                    }
                    Opakovani++;
                }



                // Flushes the last run of the line the same way as a colour change inside the
                // line.
                if (NajdiBarvu(Barva2) == 255)
                {
                    UlozNovouBarvu(Barva2);
                }
                UInt16 VyhledanaPozice1 = NajdiBarvu(Barva2);

                DataPacket[PoziceDat] = (byte)Opakovani;
                DataPacket[PoziceDat + 1] = (byte)VyhledanaPozice1;
                PoziceDat += 2;
                // The next line starts its run with its own first pixel, so no 0-length pair is written
                // (one with palette slot 0 would read 0,0 and end the image there).
                Barva2 = Image[j + 240];
                Opakovani = 0;
            }
            DataPacket[PoziceDat + 1] = 0;
            DataPacket[PoziceDat + 2] = 0;
            // Scans pairs from offset 0 for the first 0,0 pair. Every real pair has a count of at
            // least 1, so that pair is the first unwritten one. Example: three runs occupy offsets
            // 0..5, the scan stops at a = 6, and nsp becomes 8, which includes a zero pair as
            // terminator.
            UInt32 nsp = 0;
            UInt32 a;
            for (a = 0; ; )
            {
                if ((DataPacket[a] == 0) && (DataPacket[a + 1] == 0)) break;
                a += 2;
                nsp = a;
            }
            nsp = a += 2;

            // The packet is a 256-byte palette header followed by the run data with its
            // terminator, so nsp grows to the total size. Example: 8 data bytes give 264.
            byte[] SpecialPacket = new byte[(nsp + 256)];
            nsp += 256;
            for (a = 0; a < nsp - 256; a++)
            {
                SpecialPacket[a + 256] = DataPacket[a];
            }

            UInt32 Pozice = 0;
            a = 0;
            // The header takes 128 colours of 2 bytes each, big-endian: palette slots 0..127,
            // all that UlozNovouBarvu fills.
            for (a = 0; Pozice < 256; a++)
            {
                // The byte casts keep only the 16-bit colour and drop the 0xFF marker byte. Unused
                // slots are written as 0.
                SpecialPacket[Pozice] = (byte)(PaletaBarev[a] >> 8);
                SpecialPacket[Pozice + 1] = (byte)(PaletaBarev[a]);
                Pozice += 2;

            }

            // Directory entry, big-endian: 2-byte entry number, 3-byte start address and 3-byte
            // packet size. Example: the first image gives bytes 00 00, 00 04 00, then its size.
            BinImage[CisloSouboru * (4 + 4)] = (byte)(CisloSouboru >> 8);
            BinImage[CisloSouboru * (4 + 4) + 1] = (byte)(CisloSouboru);
            BinImage[CisloSouboru * (4 + 4) + 2] = (byte)(AdresaSouboru >> 16);
            BinImage[CisloSouboru * (4 + 4) + 3] = (byte)(AdresaSouboru >> 8);
            BinImage[CisloSouboru * (4 + 4) + 4] = (byte)(AdresaSouboru);
            BinImage[CisloSouboru * (4 + 4) + 5] = (byte)(nsp >> 16);
            BinImage[CisloSouboru * (4 + 4) + 6] = (byte)(nsp >> 8);
            BinImage[CisloSouboru * (4 + 4) + 7] = (byte)(nsp);

            // Copies the header and run data to the current write address. The address then
            // advances past this packet for the next image.
            for (a = 0; a < nsp; a++)
            {
                BinImage[AdresaSouboru + (a)] = SpecialPacket[(a)];
            }
            AdresaSouboru += (nsp + 256);
            CisloSouboru++;
            textBox1.Text = "Conversion done";
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed explicitly, then lets the base
        /// Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //--------------------------------------------------------------
        // Component initialize
        //--------------------------------------------------------------
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(83, 111);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(144, 20);
            this.textBox1.TabIndex = 8;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button4.Location = new System.Drawing.Point(83, 46);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(144, 39);
            this.button4.TabIndex = 10;
            this.button4.Text = "Convert images";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(83, 155);
            this.progressBar1.Maximum = 55;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(144, 23);
            this.progressBar1.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 224);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.textBox1);
            this.Name = "Form1";
            this.Text = "FS converter 4.0.0 (c) Lorvitec 2015";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
