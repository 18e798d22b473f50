/*
 * Starts the Windows Forms app on FrmQuavelor and holds static helpers that build printer input
 * and send it through Transmit or Transmitb on a newly created FrmQuavelor. The standard* methods
 * assemble tag strings for a test ticket and send one per ticket number, pausing 100 ms between
 * sends. The select_* methods ask for a file with getfilename and pass any nonempty path to
 * download_file. download_file picks a sender by the type string: raw bytes, a graphic wrapped in
 * a descriptor and trailer, a length-tagged ttf, or Support.download_codefont_file. Logo_ID_Number
 * and FrmQuavelor.formnum are shared state that change what download_graphic_file and config_test
 * send.
 */
using System;
using System.Windows.Forms;

namespace customer_interfaces
{
    static class Program
    {
        /// <summary>
        /// The logo ID that download_graphic_file puts in front of an image stored in printer
        /// memory, or "" to leave the ID to the printer.
        /// </summary>
        public static string Logo_ID_Number = "";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, so it sits ahead of
            // Application.Run, which returns only when the main form closes.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmQuavelor());
        }

        /// <summary>
        /// Sends total_ticket_count copies of the test ticket, numbered from 1, so a count of zero
        /// or less sends nothing. Only the header string changes per ticket; the four body strings
        /// stay fixed.
        /// </summary>
        public static void standard(int total_ticket_count)
        {
            char SOA = '\x1C';
            int i;
            string tmps;
            string font1, utility, barcode1, barcode_script_dense1;
            font1 = "<RC52,862>PLACE LETTERS ANYWHERE<RC80,1170><F6><RR>VOID<RC15,1100><F3>TEST TICKET ONLY<RC8,1010><X2><NXL10>*GHOST 123*<RR><RC78,915>  CODE 39";
            utility = "<RU><RC320,740><BS17,30>TICKET & LABEL PRINTER<NR><F3><RC0,300>EXCELLENT PRINT QUALITY<NR><RC30,300> Print any bar code<RC70,300><X2><OL6>^CODE 128^<RC90,250><RR>CODE 128<RC96,340><X3><NXP10>*MONKEY*";
            barcode1 = "<RC206,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP100,700><LO1><RC371,385><F2><NR>SW1= <VA4> SW2= <VA5> SW3= <VA6> <RC371,824>LEFT = 1  RIGHT = 0<RC385,150><F11>Script printing is now standard.";
            barcode_script_dense1 = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><p>";

            FrmQuavelor FD1Frm = new FrmQuavelor();
            for (i = 1; i <= total_ticket_count; i++)
            {
                // The loop counter is inserted as the ticket number, so ticket 3 carries "3" right
                // after the <RC100,40> tag.
                tmps = "<n><DA>" + SOA + "<RL><RC320,20><F12>QUAVELOR <F6><RC100,40>" + i + "<NR><RC320,110><RL><F10><HW1,1><VA7><RC300,160><RL><HW1,1><RC370,710><RU>GHOSTWRITER<RC80,880><RR><F2>FRIENDLY GHOST LANGUAGE";
                FD1Frm.Transmit(tmps + font1 + utility + barcode1 + barcode_script_dense1);
                // The 100 ms pause spaces out consecutive tickets instead of sending them back to
                // back.
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Sends the same ticket as standard, with three rows of dashes appended after the body,
        /// placed by the &lt;RC0,100&gt;, &lt;RC10,105&gt; and &lt;RC0,110&gt; tags.
        /// </summary>
        public static void standard_newline(int total_ticket_count)
        {
            char SOA = '\x1C';
            int i;
            string tmps;
            string font1, utility, barcode1, barcode_script_dense1;
            string newline1, newline2, newline3;
            font1 = "<RC52,862>PLACE LETTERS ANYWHERE<RC80,1170><F6><RR>VOID<RC15,1100><F3>TEST TICKET ONLY<RC8,1010><X2><NXL10>*GHOST 123*<RR><RC78,915>  CODE 39";
            utility = "<RU><RC320,740><BS17,30>TICKET & LABEL PRINTER<NR><F3><RC0,300>EXCELLENT PRINT QUALITY<NR><RC30,300> Print any bar code<RC70,300><X2><OL6>^CODE 128^<RC90,250><RR>CODE 128<RC96,340><X3><NXP10>*MONKEY*";
            barcode1 = "<RC206,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP100,700><LO1><RC371,385><F2><NR>SW1= <VA4> SW2= <VA5> SW3= <VA6> <RC371,824>LEFT = 1  RIGHT = 0<RC385,150><F11>Script printing is now standard.";
            barcode_script_dense1 = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><p>";
            newline1 = "<F3><RR><RC0,100>----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            newline2 = "<RR><RC10,105>----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            newline3 = "<RR><RC0,110>----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------<p>";
            
            FrmQuavelor FD1Frm = new FrmQuavelor();
            for (i = 1; i <= total_ticket_count; i++)
            {
                tmps = "<n><DA>" + SOA + "<RL><RC320,20><F12>QUAVELOR <F6><RC100,40>" + i + "<NR><RC320,110><RL><F10><HW1,1><VA7><RC300,160><RL><HW1,1><RC370,710><RU>GHOSTWRITER<RC80,880><RR><F2>FRIENDLY GHOST LANGUAGE";
                FD1Frm.Transmit(tmps + font1 + utility + barcode1 + barcode_script_dense1 + newline1 + newline2 + newline3);
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Unlike standard, the fixed header text is built once before the loop. The SOA character
        /// and the ticket number follow that text rather than coming right after &lt;DA&gt;.
        /// </summary>
        public static void standard_noline(int total_ticket_count)
        {
            char SOA = '\x1C';
            int i;
            string tmps, header;
            string font1, utility, barcode1, barcode_script_dense1;
            font1 = "<RC52,862>PLACE LETTERS ANYWHERE<RC80,1170><F6><RR>VOID<RC15,1100><F3>TEST TICKET ONLY<RC8,1010><X2><NXL10>*GHOST 123*<RR><RC78,915>  CODE 39";
            utility = "<RU><RC320,740><BS17,30>TICKET & LABEL PRINTER<NR><F3><RC0,300>EXCELLENT PRINT QUALITY<NR><RC30,300> Print any bar code<RC70,300><X2><OL6>^CODE 128^<RC90,250><RR>CODE 128<RC96,340><X3><NXP10>*MONKEY*";
            barcode1 = "<RC206,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP100,700><LO1><RC371,385><F2><NR>SW1= <VA4> SW2= <VA5> SW3= <VA6> <RC371,824>LEFT = 1  RIGHT = 0<RC385,150><F11>Script printing is now standard.";
            barcode_script_dense1 = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><p>";
            tmps = "<n><DA><RL><RC320,20><F12>QUAVELOR<RC320,110><RL><F10><HW1,1><VA7><RC300,160><RL><HW1,1><RC370,710><RU>GHOSTWRITER<RC80,880><RR><F2>FRIENDLY GHOST LANGUAGE";

            FrmQuavelor FD1Frm = new FrmQuavelor();
            for (i = 1; i <= total_ticket_count; i++)
            {
                // Each ticket gets the shared header with its own SOA and number only.
                header = tmps + SOA + "<RL><F6><RC100,40>" + i;
                FD1Frm.Transmit(header + font1 + utility + barcode1 + barcode_script_dense1);
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// This variant uses '\x04' as the SOA separator. Each ticket opens with &lt;T1&gt;,
        /// &lt;T2&gt; and &lt;T3&gt; fields, each closed by that character, before the ticket
        /// layout and the ticket number.
        /// </summary>
        public static void standard_magmini(int total_ticket_count)
        {
            char SOA = '\x04';
            int i;
            string tmps;
            string barcode1;
            string magmini1, magmini2;
            magmini1 = "<RC450,110><RL><F6><HW1,1>PROM=<RC520,720><RU>GHOSTWRITER<RC278,820><RR><F2>FRIENDLY GHOST LANGUAGE<RC282,802>PLACE LETTERS ANYWHERE<RC200,950><X3><NXL10>*MONKEY*<RR><RC268,855><F3>  CODE 39<RU><RC470,720><BS17,30>TICKET & LABEL PRINTER";
            barcode1 = "<NR><F3><RC0,300>300 DPI PRINT QUALITY<RC210,340> Burst Count =<RC220,300><X2><OL6>^CODE 128^<RC260,250><RR>CODE 128<RC246,340><X3><NXP10>*MONKEY*<RC356,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP320,700><LO1>";
            magmini2 = "<RC450,160><F6><RL><HW1,1>*TEST*<NR><F6><RC520,20>TICKET NO<p>";
            FrmQuavelor FD1Frm = new FrmQuavelor();
            for (i = 1; i <= total_ticket_count; i++)
            {
                tmps = "<n><T1>QUAVELOR SYSTEMS TRACK1  TICKET NO " + SOA + "<T2>123456789012345678901234567890" + SOA + "<T3>012345678901234567890123456789" + SOA + "<WM><RL><RC450,20><HW1,1><F12>QUAVELOR <F6><RC100,40>" + i;
                FD1Frm.Transmit(tmps + magmini1 + barcode1 + magmini2);
                System.Threading.Thread.Sleep(100);
            }
        }

        //---------------- Download Function  ----------------

        public static void select_bin(int total_ticket_count)
        {
            string ofname;
            String filter_ext = "bin(*.bin)|*.bin";

            // getfilename returns "" when the dialog is cancelled, and the check below uses that
            // to skip the download.
            ofname = getfilename(filter_ext);

            // Here total_ticket_count acts as a mode flag in download_file: a count of 1 sends
            // with "uc", and any other value sends with "ub".
            if(ofname != "")
                download_file(ofname, "bin", total_ticket_count);

        }

        public static void select_fnt(int total_ticket_count)
        {
            string ofname;
            String filter_ext = "fnt(*.fnt)|*.fnt";
            ofname = getfilename(filter_ext);

            if(ofname != "")
                download_file(ofname, "fnt", total_ticket_count);
        }

        public static void select_bmp(int total_ticket_count)
        {
            string ofname;
            String filter_ext = "bmp(*.bmp)|*.bmp";

            ofname = getfilename(filter_ext);
            if(ofname != "")
                download_file(ofname, "bmp", total_ticket_count);
        }

        public static void select_pcx(int total_ticket_count)
        {
            string ofname;
            String filter_ext = "pcx(*.pcx)|*.pcx";

            ofname = getfilename(filter_ext);
            if(ofname != "")
                download_file(ofname, "pcx", total_ticket_count);
        }

        /// <summary>
        /// No count is asked for, because download_file ignores the count for "ttf" and
        /// download_ttf_file sends the file once.
        /// </summary>
        public static void select_ttf()
        {
            string ofname;
            String filter_ext = "ttf(*.ttf)|*.ttf";

            ofname = getfilename(filter_ext);
            if(ofname != "")
                download_file(ofname, "ttf", 1);
        }

        /// <summary>
        /// Passing "txt" sends any chosen file as raw bytes through download_binary_file, whatever
        /// its extension.
        /// </summary>
        public static void select_other(int total_ticket_count)
        {
            string ofname;
            String filter_ext = "all files(*.*)|*.*|prn files(*.prn)|*.prn|text files(*.txt)|*.txt";

            ofname = getfilename(filter_ext);
            if(ofname != "")
                download_file(ofname, "txt", total_ticket_count);
        }

        public static void config_test(int total_ticket_count)
        {
            // formnum FGL selects the fgl config file and any other value the hp one. Both names
            // are relative, so they resolve against the current working directory.
            if (FrmQuavelor.formnum == FrmQuavelor.FGL) download_file("config_fgl.txt", "txt", total_ticket_count);
            else download_file("config_hp.txt", "txt", total_ticket_count);
        }

        /// <summary>
        /// Shows an open-file dialog, and an empty filter keeps the dialog's default filter. The
        /// dialog is disposed whether or not a file was picked.
        /// </summary>
        public static string getfilename(string filter)
        {
            string my_filename = "";
            OpenFileDialog dlgOpenFile = new OpenFileDialog();

            if ( filter != "" )
                dlgOpenFile.Filter = filter;
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                my_filename = dlgOpenFile.FileName;

            }
            dlgOpenFile.Dispose();
            return my_filename;
        }

    /// <summary>
    /// Routes a file by its type string. For "bin" the count picks the descriptor rather than a
    /// number of repeats. For graphics, a count of 0 selects update mode in download_graphic_file.
    /// "prn", "txt" and any unlisted type all go to download_binary_file.
    /// </summary>
    public static void download_file( string file_name, string file_type, int total_ticket_count )
    {
            switch( file_type )
            {
            case "bin" :
                if ( total_ticket_count == 1 )
                	Support.download_codefont_file( file_name, "uc");
                else Support.download_codefont_file( file_name, "ub");
                break;
            case "fnt" :
                Support.download_codefont_file( file_name, "uf");
                break;
            case "prn" :
                download_binary_file( file_name, total_ticket_count );
                break;
            case "pcx":
                download_graphic_file( file_name, file_type, total_ticket_count );
                break;
            case "bmp" :
                download_graphic_file( file_name, file_type, total_ticket_count  );
                break;
            case "jpg" :
                download_graphic_file( file_name, file_type, total_ticket_count );
                break;
            case "ttf" :
                download_ttf_file( file_name );
                break;
            case "txt" :
            default :
                download_binary_file( file_name, total_ticket_count );
                break;
            }

    }//end of download_file

    /// <summary>
    /// Reads the whole file as text and sends the same string total_ticket_count times, 10 ms
    /// apart.
    /// </summary>
    public static void download_text_file( String file_name, int total_ticket_count )
    {

        FrmQuavelor FD1Frm = new FrmQuavelor();
        String tmps = System.IO.File.ReadAllText(file_name);

        for (int i = 1; i <= total_ticket_count; i++)
            {
                    FD1Frm.Transmit(tmps);
                    System.Threading.Thread.Sleep(10);
            }

    }//end of download_text_file

    public static void clear_download_space( )
    {
            // The two bytes 0x1b 0x63 are sent once as they stand, with no descriptor or trailer.
            byte[] download_data = { 0x1b, 0x63 };
            FrmQuavelor FD1Frm = new FrmQuavelor();

            FD1Frm.Transmitb(download_data);
            System.Threading.Thread.Sleep(10);

    }

    /// <summary>
    /// The file is read fully into memory once and the same buffer is sent for each count. A count
    /// of zero or less reads the file but sends nothing.
    /// </summary>
    public static void download_binary_file( String file_name, int total_ticket_count )
    {
        FrmQuavelor FD1Frm = new FrmQuavelor();
        byte[] download_data = System.IO.File.ReadAllBytes(file_name);

        for (int i = 1; i <= total_ticket_count; i++)
        {
                FD1Frm.Transmitb(download_data);
                System.Threading.Thread.Sleep(10);
        }
    }//end of download_binary_file

    public static void download_ttf_file( String file_name )
    {
        byte[] download_data = System.IO.File.ReadAllBytes(file_name);
        int i, j, index1;

        // The data is prefixed with its length in decimal. A 52000-byte font gives "<ttf52000>",
        // which is 10 bytes, so p holds 52010 bytes with the font starting at index 10. The whole
        // buffer goes out in one Transmitb call.
        int file_len = download_data.Length;

        //Add download ttf descriptor

        string dl_descriptor = "<ttf" + (Convert.ToString((UInt32)file_len)) + ">";
        int descriptor_len = dl_descriptor.Length;
        byte[] dl_len = new byte[descriptor_len];
        dl_len = System.Text.Encoding.ASCII.GetBytes(dl_descriptor);

        int out_index = file_len + descriptor_len;
        byte[] p = new byte[out_index];

        for (j = 0; j < descriptor_len; j++) p[j] = dl_len[j];//dl is now <ttfNNNNNNN>

        for (index1 = 0, i = descriptor_len; i < (file_len + descriptor_len); i++)//Add ttf data
        {
                p[i] = download_data[index1];
                index1++;
        }


        FrmQuavelor FD1Frm = new FrmQuavelor();
        FD1Frm.Transmitb(p);
        System.Threading.Thread.Sleep(10);

        }//end of download_ttf_file

    public static void download_graphic_file( String file_name, String file_type, int total_ticket_count )
    {
        int index1, i, j, out_index;
        int SOA = 0x1b;
        byte[] download_data;
        byte[] dl_len;
        string dl_descriptor;
        FrmQuavelor FD1Frm = new FrmQuavelor();
        download_data = System.IO.File.ReadAllBytes(file_name);

        int file_len = download_data.Length;

        //Add download descriptor

        dl_descriptor = "<"+ file_type + "><G" + (Convert.ToString(file_len)) + ">";

        // A count of 0 selects update mode, where the descriptor is preceded by an ESC byte and,
        // if Logo_ID_Number is set, by an <ID...> tag. With ID "5" and a 1000-byte bmp, the prefix
        // "<ID5>" plus ESC makes the descriptor 18 characters.
        if ( total_ticket_count == 0 )
            dl_descriptor = (Logo_ID_Number == "" ? "" : "<ID" + Logo_ID_Number + ">") + (char)SOA + dl_descriptor;

        int descriptor_len = dl_descriptor.Length;

        dl_len = new byte[descriptor_len];

        // ASCII encoding gives one byte per character, so the byte count matches the
        // descriptor_len used for the offsets below.
        dl_len = System.Text.Encoding.ASCII.GetBytes(dl_descriptor);

        // Room past the descriptor and file data for the trailer, "<p>" or ESC. For a 1000-byte
        // bmp with a nonzero count, the descriptor "<bmp><G1000>" is 12 chars, so the buffer is
        // 1015 bytes. With a count of 0, the ESC prefix makes it 13 and the ESC trailer 1014.
        out_index = file_len + descriptor_len + (total_ticket_count == 0 ? 1 : 3);

        byte[] out_data = new byte[out_index];

        for ( j = 0; j < descriptor_len; j++) out_data[j] = dl_len[j];

        // When this loop ends, i equals file_len + descriptor_len, the first free slot, and the
        // trailer code below writes from there.
        for ( index1=0, i = descriptor_len; i < (file_len + descriptor_len); i++, index1++)//Add download data
              out_data[i] = download_data[index1];


    //If only one image is going to stored in the selected memory, then update mode will be used
    if ( total_ticket_count == 0 ) {
            out_data[i++] = 0x1b; //set S to end update mode
            // Setting the count to 1 makes the update-mode buffer go out exactly once in the loop
            // below.
            total_ticket_count = 1;          //take precaution, memory may be full for update mode
            }
    else {  //download mode is used then terminate the image data with <p>
            // The bytes 0x3c 0x70 0x3e spell "<p>" and fill the three spare slots reserved by
            // out_index.
            out_data[i++] = 0x3c;
            out_data[i++] = 0x70;
            out_data[i++] = 0x3e;
            }

    // In download mode the whole buffer, descriptor and trailer included, is resent for each
    // count, 10 ms apart.
    for ( i = 1; i <= total_ticket_count; i++)
    {
            FD1Frm.Transmitb(out_data);
            System.Threading.Thread.Sleep(10);

    }

    }//end of download_graphic_file

    /// <summary>
    /// Builds one buffer of flash header, file data and checksum tag, then sends it once; an empty
    /// file name sends nothing. With a 3-byte file of bytes 10, 20, 30 and descriptor "uf", the tag
    /// is "&lt;uf3&gt;", the header is 94 bytes, the checksum tag is "&lt;ck60&gt;", and the buffer
    /// is 103 bytes.
    /// </summary>
    public static void download_codefont_filex( String file_name, String update_descriptor )
    {
        if (file_name != "")
            {
                int out_index;
                int download_len = 0;

                byte[] f = System.IO.File.ReadAllBytes(file_name);
                int codefont_len = f.Length;

                //Add update descriptor
                update_descriptor = "<" + update_descriptor + codefont_len + ">";

                byte[] dl_len = new byte[update_descriptor.Length];
                dl_len = System.Text.Encoding.ASCII.GetBytes(update_descriptor);

                // get checksum
            download_len = 0;
            // Sums every file byte into download_len before the checksum tag is formatted, so the
            // tag covers the file data only and not the header.
            for( int i = 0; i < codefont_len; i++)
                {
                download_len += f[i];
                // This keeps a 16-bit running sum of the file bytes, 0..65535. Example: 65500
                // plus a byte of 200 gives 65700, which becomes 164.
                if (download_len >= 65536) download_len -= 65536;
                }

            string ck_dl_len = "<ck" + download_len + ">";

            int ck_len = ck_dl_len.Length;

            byte[] cklen = new byte[ck_len];
            cklen = System.Text.Encoding.ASCII.GetBytes(ck_dl_len);

                //Add flash download sequence
            int chead_len = update_descriptor.Length + 89;
                // The header reserves 89 bytes ahead of the descriptor. The array is handed to
                // Support.enable_flash, and the descriptor is then copied in from offset 89, so it
                // never overlaps the first 89 bytes, which are left to that call.
                byte[] ch = new byte[chead_len];
            Support.enable_flash(ch);

                for (int i=0; i<dl_len.Length; i++)
                    ch[i + 89] = dl_len[i];

            // In the buffer, the header starts at 0, the file data at chead_len, and the checksum
            // tag at chead_len + codefont_len.
            out_index = chead_len + codefont_len + ck_len;

        byte[] out_data = new byte[out_index];

            // download codefont

            for( int i = 0; i < chead_len; i++)
                out_data[i] = ch[i];

            int index1 = 0;
            for( int i = chead_len; i < (chead_len + codefont_len); i++)
                out_data[i] = f [index1++];

            index1 = 0;
        for( int i = (chead_len + codefont_len); i < (chead_len + codefont_len + ck_len); i++)
                out_data[i] = cklen[index1++];

            FrmQuavelor FD1Frm = new FrmQuavelor();
            // The buffer is sent once, with no pause afterwards, unlike the other senders here.
            FD1Frm.Transmitb(out_data);
            }

    }//end of download_codefont_filex
    }//end of Program
}
