using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;

namespace SolsaTia
{
    /// <summary>
    /// Editor panel for a bitmap parameter. Mono and greyscale images are 160x128 and are packed
    /// one bit per pixel, so 20 bytes per row. Colour images are 320x240 with two bytes per pixel
    /// after a 12-byte header.
    /// </summary>
    public class ViewBitmap : View
    {
        Parameter _parameter;
        ParameterId _parameterid;
        //GroupBox
        GroupBox _group = null;
        Label _help = null;
        /// <summary>
        /// These act as mutable fields rather than constants, because Create switches them to
        /// 320x240 for colour screens. Any code that reads them before Create runs sees the mono
        /// size.
        /// </summary>
        int BITMAP_WIDTH = 160;
        int BITMAP_HEIGHT = 128;

        // user interface controls
        PictureBox m_PictureBox;
        Bitmap m_Bitmap;
        Button m_Button;
        Button m_Default;
        bool m_colour;

        // checks whether the object has been disposed
        private bool m_bDisposed;
        //Constructor

        public ViewBitmap(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, bool ColourBitmap)
            : base(groupid, productid)
        {
            // Chooses between the colour layout (12-byte header, 16-bit pixels) and the bit-packed
            // mono/greyscale layout for every read and write.
            m_colour = ColourBitmap;
            _parameterid = parameterid;

            //get the parameter
            _parameter = FactoryProducts.GetParameterById(productid, parameterid);
        }

        //Destructor
        ~ViewBitmap()
        {
            // The finalizer passes false, so it only sets the disposed flag and never touches
            // managed controls, which may already be finalized.
            Dispose(false);
        }

        //
        //Dispose 

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //Create the control
        public override Control Create()
        {
            // The group box auto-sizes around its children, so the controls below are placed by
            // absolute coordinates relative to the help label.
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.MinimumSize = new Size(BITMAP_WIDTH + 14, 21);
            _help.AutoSize = true;
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            _help.Refresh();
            _group.Controls.Add(_help);

            // The size has to change before the picture box, bitmap and buttons are created,
            // because all three take their dimensions from these fields.
            if (m_colour)
            {
                BITMAP_WIDTH = 320;
                BITMAP_HEIGHT = 240;
            }

            m_PictureBox = new PictureBox();
            m_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            m_PictureBox.Size = new Size(BITMAP_WIDTH, BITMAP_HEIGHT);
            m_PictureBox.Location = new Point(14, _help.Bottom + 8);
            m_PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            m_PictureBox.Image = null;
            _group.Controls.Add(m_PictureBox);

            // The in-memory bitmap matches the screen size, and the decoders write into it pixel
            // by pixel.
            m_Bitmap = new Bitmap(BITMAP_WIDTH, BITMAP_HEIGHT);
    
            // import button
            m_Button = new Button();
            m_Button.Text = FactoryResources.ResourceString("UI_IMAGE_IMPORT");
            m_Button.Size = new Size(125, 22);
            // The button's X is offset from the bitmap centre. For mono: 160/2 - 35 = 45.
            m_Button.Location = new Point(BITMAP_WIDTH / 2 -35,
                                          _help.Bottom + 8 + BITMAP_HEIGHT);
            m_Button.Font = new Font("Arial", 8, FontStyle.Regular);
            m_Button.Margin = new Padding(0);
            m_Button.Padding = new Padding(0);
            _group.Controls.Add(m_Button);

            m_Default = new Button();
            m_Default.Text = FactoryResources.ResourceString("UI_IMAGE_DEFAULT");
            m_Default.Size = new Size(125, 22);
            m_Default.Location = new Point(m_Button.Location.X,
                                          _help.Bottom + 8 + BITMAP_HEIGHT + 22 + 8);
            m_Default.Font = new Font("Arial", 8, FontStyle.Regular);
            m_Default.Margin = new Padding(0);
            m_Default.Padding = new Padding(0);
            _group.Controls.Add(m_Default);

            // Refresh loads the parameter into the bitmap and attaches the click handlers. Without
            // this call the buttons would do nothing.
            Refresh();

            return _group;
        }

        private void DefaultClick(object sender, EventArgs e)
        {
            // Restores the default image by importing a fixed bitmap from the resources folder,
            // using the same path as a picture import.
            string filename = Path.Combine(FactorySettings.PathResources(), "006-00011.bmp");
            Console.Out.WriteLine(Path.GetFileNameWithoutExtension(filename));

            OpenBitmap(filename);

        }

        //
        //Destroy the control
        public override void Destroy()
        {
            m_Button.Click -= new System.EventHandler(ImportClick);
            m_Default.Click -= new EventHandler(DefaultClick);
        }

        //Refresh the data
        public override void Refresh()
        {
            // Handlers are removed before being added so that repeated Refresh calls never attach
            // ImportClick or DefaultClick twice. Removing a handler that is not attached has no
            // effect.
            m_Button.Click -= ImportClick;
            m_Default.Click -= new EventHandler(DefaultClick);

            _CopyBitmapDataFromParam();
            m_PictureBox.Image = m_Bitmap;

            m_Button.Click += new System.EventHandler(ImportClick);
            m_Default.Click += new EventHandler(DefaultClick);
        }

        //Display an open file dialog and execute the import on the chosen file 
        private void ImportClick(object sender, EventArgs e)
        {
            OpenFileDialog importfile = new OpenFileDialog();
            importfile.Title = "Import Splashscreen";
            importfile.Filter = "Image Files (*.bmp;*.jpg;*.png)|*.bmp;*.jpg;*.png|JALTARIA Display Images (*.c)|*.c";
            importfile.FilterIndex = 1;
            importfile.InitialDirectory = FactorySettings.PathResources();
            importfile.RestoreDirectory = true;

            if (importfile.ShowDialog() == DialogResult.OK)
            {
                Console.Out.WriteLine(Path.GetFileNameWithoutExtension(importfile.FileName));

                // Files ending in .c are parsed as exported C image text. Every other extension is
                // loaded as a picture and converted.
                if (importfile.FileName.EndsWith(".c"))
                {
                    ImportBitmap(importfile.FileName);
                }
                else
                {
                    OpenBitmap(importfile.FileName);
                }
            }
        }

        //Clear the in memory bitmap
        private void _ClearBitmap()
        {
            // SetPixel per pixel is slow. For colour this is 320*240 = 76800 calls.
            for (int y = 0; y < BITMAP_HEIGHT; y++)
            {
                for (int x = 0; x < BITMAP_WIDTH; x++)
                {
                    m_Bitmap.SetPixel(x, y, Color.White);
                }
            }
        }

        // gets the bitmap data out of the parameter and puts it into the
        // in memory bitmap so it writes properly to the control
        private void _CopyBitmapDataFromParam()
        {

            byte[] data;

            try
            {
                Int32 x, y, j, lsa, lsa1;
                Cursor origCurs;
                Int32 i;
                Int32 width, height;

                // set the cursor to the hourglass
                origCurs = Cursor.Current;
                width = 0;
                height = 0;
                Cursor.Current = Cursors.WaitCursor;

                if (m_colour)
                {
                    // A colour parameter shorter than 7000 bytes is treated as empty. It is
                    // replaced with a zeroed buffer of 12 + 320*240*2 = 153612 bytes, so the
                    // colour path decodes it as black.
                    _parameter.GetRawValueAs(out data);

                    if (data.Length < 7000)
                    {
                        data = new byte[153612];
                    }
                }
                else
                {
                    _parameter.GetRawValueAs(out data);
                }

                // A one-byte value means there is no image stored, so the view shows white.
                if (data.Length == 1)
                {
                    _ClearBitmap();
                    return;
                }
                // For mono data a width byte of 0 or 255 marks the data as blank. In that case the
                // else branch fills the whole value with 255 and writes it back rather than decoding
                // it. Colour data is always decoded.
                if (data != null && (m_colour || (data[1] != 0 && data[1] != 255)))
                {
                    if (data.Length > 12)
                    {
                        _ClearBitmap();

                        if (m_colour)
                        {
                            width = 320;
                            height = 240;
                        }
                        else
                        {
                            // For mono data, byte 1 and byte 2 are the counts the loops below use.
                            // Byte 1 is the row count (128) and byte 2 is the number of bytes per
                            // row (20).
                            width = data[1];    // get width
                            height = data[2];   // get height
                        }

                        if (m_colour == false)
                        {
                            for (x = 0; x < data[1]; x++)       // rows
                            {
                                for (y = 0; y < data[2]; y++)   // columns
                                {
                                    // Rows are stored bottom-up, so row x comes from the end of
                                    // the plane. With 128 rows, 20 bytes per row and x = 0, y = 0:
                                    // lsa = 128*20 + 2 - 19 = 2543, which is the first byte of the
                                    // last stored row (3 + 127*20).
                                    lsa = (data[1] - x) * data[2] + 2 - ((data[2] - 1) - y);
                                    // The greyscale plane follows the mono plane directly, one
                                    // full plane (rows * bytes per row) further on.
                                    lsa1 = lsa + ((data[1] * data[2]));

                                    for (j = 0; j <= 7; j++)
                                    {
                                        // Bit 7 is the leftmost pixel of each byte, so bit j maps
                                        // to x = y*8 + j.
                                        if (((data[lsa] >> 7 - j) & 1) == 1)
                                        {
                                            m_Bitmap.SetPixel((y * 8) + j, x, System.Drawing.Color.Black);       // set pixel to black
                                        }
                                        else
                                        {
                                            // Type 2 marks greyscale. Grey is drawn only where the
                                            // black bit is clear, so black takes priority.
                                            if (data[0] == 2)   // is greyscale bitmap
                                            {
                                                if (((data[lsa1] >> 7 - j) & 1) == 1)
                                                {
                                                    m_Bitmap.SetPixel((y * 8) + j, x, System.Drawing.Color.Gray);    // set pixel to grey
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            System.Drawing.Color myColour;
                            byte[] colour = new byte[2];

                            // Pixel data starts after the 12-byte header: 4 type/padding bytes,
                            // then width and height as 32-bit ints.
                            i = 12;     // there are 12 bytes of housekeeping data
                            for (x = 0; x < height; x++)
                            {
                                try
                                {
                                    for (y = 0; y < width; y++)
                                    {
                                        colour[0] = data[i];
                                        colour[1] = data[i+1];
                                        // The pixel is little-endian. Red comes from the high
                                        // byte, green from bits 3-10 and blue from the low 5 bits
                                        // shifted up. For 0xFFFF this gives (255, 255, 248).
                                        UInt16 colour16 = BitConverter.ToUInt16(colour, 0);

                                        int red = ((colour16 >> 8) & 0xFF);
                                        int green = ((colour16 >> 3) & 0xFF);
                                        int blue = ((colour16 & 0x1F) << 3);
                                        myColour = System.Drawing.Color.FromArgb(red, green, blue);

                                        m_Bitmap.SetPixel((int)y, (int)x, myColour);

                                        i += 2;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A row that fails is reported and the remaining rows are
                                    // still attempted, so the message can repeat once per bad row.
                                    System.Windows.Forms.MessageBox.Show("Error opening Bitmap, please reimport  " + e.Message);
                                }
                            }
                        }
                    }
                    else
                    {
                        _ClearBitmap();
                    }
                }
                else
                {
                    for (int k = 0; k < data.Length; k++)
                    {
                        data[k] = 255;
                    }
                    _parameter.SetRawValueFrom(data);
                }
                // reset the cursor
                System.Windows.Forms.Cursor.Current = origCurs;
            }
            catch (Exception e)
            {
                // Any failure while decoding overwrites the stored value with all 255s, the blank
                // marker, so the same error does not recur on the next refresh.
                _parameter.GetRawValueAs(out data);

                for(int k = 0; k<data.Length; k++)
                {
                    data[k] = 255;
                }
                _parameter.SetRawValueFrom(data);
                System.Windows.Forms.MessageBox.Show("Wrong type of bitmap selected, please select the correct type of bitmap for this device");

            }

        }

        // reads a bitmap out of a file which have been created by the JALTARIA software
        // The bitmap is stored as follows
        // byte 0 type 0x00=unknown, 0x01 black/white, 0x02 greyscale
        // byte 1 width in bytes e.g. a width of 128 pixels would have a value of 16
        // byte 2 height in bytes e.g. a height of 128 pixels would have a value of 16
        // byte r row 0  e.g entry[3] = 0xff, entry[4] = 0x00, entry[5] = 0x55, etc which depicts the bit
        // we then store greyscale images after this in the same format. The size must be Width * Height of the
        // first bitmap
        private void ImportBitmap(System.String Filename)
        {

            // Parses a C export. It looks for a line starting with the file name in upper case,
            // skips one line, reads the type from the next line, and reads width and height from
            // fields 1 and 2 of the line after that.
            FileStream LCGFile;
            StreamReader ColorGenFile;
            bool found = false;
            byte[] bitmap = new byte[3];

            // This buffer is replaced for colour data. For mono it is reused in place, and grown
            // when it is shorter than 3 + rows*bytesPerRow (times 2 for greyscale).
            _parameter.GetRawValueAs(out bitmap);

            try
            {            // select a file and import it
                LCGFile = new FileStream(Filename, FileMode.Open, FileAccess.Read);
                ColorGenFile = new StreamReader(LCGFile);
                System.String ReadString = null;
                System.String Colinfo = null;
                // The match key is the file name up to its first dot. This assumes a backslash
                // path separator.
                Colinfo = Filename.Substring(Filename.LastIndexOf("\\") + 1);
                Colinfo = Colinfo.Substring(0, Colinfo.IndexOf("."));
                do
                {
                    ReadString = ColorGenFile.ReadLine();
                    if (ReadString != null)
                    {
                        if (ReadString.IndexOf(Colinfo.ToUpper()) == 0)
                        {
                            found = true;
                        }
                    }
                } while ((ReadString != null) & !found);

                if (found)
                {
                    String[] Entries = new String[4];
                    Int32 index = 0;

                    ColorGenFile.ReadLine();

                    ReadString = ColorGenFile.ReadLine().Trim();
                    bitmap[0] = Convert.ToByte(ReadString);

                    Entries = ColorGenFile.ReadLine().Split(Convert.ToChar(","));
                    Int16 width = Convert.ToInt16(Entries[1].Trim());
                    Int16 height = Convert.ToInt16(Entries[2].Trim());

                    index = 3;
                    // Type 0 is taken as colour. The buffer is 12 header bytes plus 2 bytes per
                    // pixel, and bytes 1-3 stay zero so the view's width check treats it by size.
                    if (bitmap[0] == 0)
                    {
                        bitmap = new byte[(height * width * 2) + 12];
                        bitmap[1] = 0;
                        bitmap[2] = 0;
                        bitmap[3] = 0;
                        // set the width and height

                        byte[] bytea = BitConverter.GetBytes(Int32.Parse(Entries[1].Trim()));
                        byte[] byteb = BitConverter.GetBytes(Int32.Parse(Entries[2].Trim()));

                        int counter = 4;
                        for (int i = 0; i < bytea.Length; i++)
                        {
                            bitmap[counter] = bytea[i];
                            counter++;
                        }

                        for (int i = 0; i < byteb.Length; i++)
                        {
                            bitmap[counter] = byteb[i];
                            counter++;
                        }

                        string[] delimiters = { ",", "\r" };
                        string[] EntriesRGB = ColorGenFile.ReadToEnd().Split(delimiters, StringSplitOptions.None);
                                                
                        int j = counter;                        

                        for (int z = 0; z < EntriesRGB.Length; z++)
                        {
                            String s = EntriesRGB[z].Trim();

                            // Tokens of 4 characters or fewer are skipped. This drops blank and
                            // short fragments left by splitting on commas and carriage returns, so
                            // only hex words such as 0x1234 are stored.
                            if (s != null && s.Length > 4)
                            {
                                // Convert.ToInt16 with base 16 accepts the 0x prefix. Values above
                                // 0x7FFF parse as negative, but the two bytes written out are the
                                // same.
                                byte[] bitmap1 = BitConverter.GetBytes(Convert.ToInt16(s, 16));

                                bitmap[j] = bitmap1[0];
                                bitmap[j + 1] = bitmap1[1];

                                j += 2;
                            }
                        }
                    }
                    else
                    {
                        int needed = 3 + width * height * (bitmap[0] == 0x02 ? 2 : 1);
                        if (bitmap.Length < needed)
                        {
                            Array.Resize(ref bitmap, needed);
                        }
                        bitmap[1] = Convert.ToByte(Entries[1].Trim());
                        bitmap[2] = Convert.ToByte(Entries[2].Trim());
                        Entries = new String[bitmap[2] + 1];
                        index = 3;
                        // read the monochrome part
                        for (byte i = 0; i < bitmap[1]; i++)
                        {
                            Entries = ColorGenFile.ReadLine().Split(Convert.ToChar(Convert.ToByte(',')));
                            for (byte j = 0; j < bitmap[2]; j++)
                            {
                                // Field 0 of each row is skipped and the 0x prefix is stripped
                                // from each hex byte. Rows are stored in file order starting at
                                // index 3.
                                bitmap[(i * bitmap[2]) + j + index] = (byte)Convert.ToInt32(Entries[j + 1].Trim().Substring(2), 16);
                            }
                        }

                        if (bitmap[0] == 0x02)
                        {
                            // The greyscale plane starts right after the mono plane: 3 +
                            // rows*bytesPerRow.
                            index = ((bitmap[1] * bitmap[2]) + 3);
                            // Skips the line separating the two planes.
                            ColorGenFile.ReadLine();

                            // and now do the same again for the second type...
                            for (int i = 0; i < bitmap[1]; i++)
                            {
                                Entries = ColorGenFile.ReadLine().Split(Convert.ToChar(Convert.ToByte(',')));
                                for (int j = 0; j < bitmap[2]; j++)
                                {
                                    bitmap[(i * bitmap[2]) + j + index] = Convert.ToByte(Entries[j + 1].Trim().Substring(2), 16);
                                }
                            }
                        }
                    }
                    LCGFile.Close();
                    ColorGenFile.Close();
                    if (found)
                    {
                        _parameter.SetRawValueFrom(bitmap);
                        Refresh();
                    }
                }
                else
                {     // if the file isn't an LCG file then display an error and discard the data
                    MessageBox.Show("File does not contain a valid LCG format bitmap.", "Error");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Converts a picture into the two-plane greyscale format. Dark pixels (average below 80)
        /// set the black plane, mid tones (80-195) set the grey plane, and light pixels set
        /// neither.
        /// </summary>
        private void OpenBitmap(String filename)
        {
            try
            {
                int offset = 3;
                m_PictureBox.Image = Image.FromFile(filename);

                // For mono this is 160*128/8*2 + 3 = 5123 bytes. The row buffers are fixed at 2560
                // = 20*128 bytes, which matches only the 160x128 size; a colour view takes its own
                // layout below.
                byte[] bitmap = new byte[(BITMAP_WIDTH * BITMAP_HEIGHT / 8) * 2 + offset];
                byte[] row1 = new byte[2560];      // 20 bytes by 128 rows
                byte[] row2 = new byte[2560];    // temp storage for 2nd type
                // The image is rescaled to the screen size, so any picture dimensions are
                // accepted.
                Bitmap tmpBitmap = new Bitmap(m_PictureBox.Image, BITMAP_WIDTH, BITMAP_HEIGHT);
                byte[] bit = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

                // Colour is stored as the decoder reads it: a 12-byte header (type 0, then width
                // and height as 32-bit ints) and one little-endian RGB565 word per pixel, row by row.
                if (m_colour)
                {
                    bitmap = new byte[(BITMAP_WIDTH * BITMAP_HEIGHT * 2) + 12];
                    BitConverter.GetBytes(BITMAP_WIDTH).CopyTo(bitmap, 4);
                    BitConverter.GetBytes(BITMAP_HEIGHT).CopyTo(bitmap, 8);
                    for (int h = 0; h < BITMAP_HEIGHT; h++)
                    {
                        for (int w = 0; w < BITMAP_WIDTH; w++)
                        {
                            Color pixel = tmpBitmap.GetPixel(w, h);
                            UInt16 colour16 = (UInt16)(((pixel.R >> 3) << 11) | ((pixel.G >> 2) << 5) | (pixel.B >> 3));
                            BitConverter.GetBytes(colour16).CopyTo(bitmap, 12 + (((h * BITMAP_WIDTH) + w) * 2));
                        }
                    }
                    _parameter.SetRawValueFrom(bitmap);
                    Refresh();
                    return;
                }

                Color colour;
                byte refColour;
                Int32 offset1 = 0;

                Int32 iHeight = tmpBitmap.Height;
                Int32 iWidth = tmpBitmap.Width;

                // Rows are read bottom-up, matching the reversed row order that the decoder
                // expects.
                for (int h = iHeight - 1; h >= 0; h--)
                {
                    for (int w = 0; w < iWidth; w = w + 8)
                    {
                        for (int rc = 0; rc < 8; rc++)
                        {
                            colour = tmpBitmap.GetPixel(w + rc, h);
                            refColour = Convert.ToByte((colour.R + colour.G + colour.B) / 3);
                            if (refColour >= 80 && refColour <= 195)
                            {      // it's greyscale, so flag for greyscale
                                row2[offset1 / 8] = (byte)(row2[offset1 / 8] | bit[offset1 % 8]);     // set the 'type' bit                                
                            }
                            else
                            {     // it's B&W so set it
                                if (refColour < 80)
                                {
                                    row1[offset1 / 8] = (byte)(row1[offset1 / 8] | bit[offset1 % 8]);       // or it in place
                                }
                            }
                            offset1++;    //move to the next bit
                        }
                    }
                }

                // set the first 3 bytes
                bitmap[0] = (byte)2; // 0x02 for a greyscale bitmap as we write this with greyscale
                // The header is fixed to 128 rows of 20 bytes regardless of the current size.
                bitmap[1] = Convert.ToByte(128);      // number of rows
                bitmap[2] = Convert.ToByte(20);       // bytes per row

                offset1 = 0;
                // rejig the array
                foreach (byte b in row1)
                {
                    bitmap[offset1 + offset] = b;
                    offset1++;
                }
                foreach (byte b in row2)
                {
                    bitmap[offset1 + offset] = b;
                    offset1++;
                }

                _parameter.SetRawValueFrom(bitmap);

                // and refresh the bitmap so it displays
                Refresh();
            }
            catch(Exception e)
            {

                // Only the display is cleared on failure. The stored parameter value is left
                // unchanged.
                _ClearBitmap();
                System.Windows.Forms.MessageBox.Show("There was an error opening the bitmap, please try again - "+e.Message);
            }
        }

        //
        //Dispose used by IDisposable interface and the Destructor
        private void Dispose(bool bDisposeManagedResources)
        {
            // process only if mananged and unmanaged resources have
            // not been disposed of.
            if (!m_bDisposed)
            {
                // Controls are disposed only on an explicit Dispose. The finalizer must not touch
                // other managed objects.
                if (bDisposeManagedResources)
                {
                    // dispose managed resources
                    // AND CALL Dispose() ON ALL OBJECTS DERIVED FROM IDispose
                    m_Button.Dispose();
                    m_Bitmap.Dispose();
                    m_PictureBox.Dispose();
                    _group.Dispose();
                }
            }
            m_bDisposed = true;
        }

    }


}
