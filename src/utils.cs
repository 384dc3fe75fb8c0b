/*
 * Reads text files into string arrays and writes a fixed, semicolon-separated table to the
 * application's system folder. The two readers are meant to chain: file_to_string turns a path
 * into one array element per line, and txt_to_string makes sure the caller never gets a
 * zero-length array back. editCODbacini rebuilds CAP_BACINI.txt under the folder held in
 * Program.path_software, which Main sets to the executable's folder before any form opens. Nothing
 * here keeps state between calls, so the methods can run in any order, but the folder must be set
 * and must exist before the table is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace OBVIMEX
{
    /// <summary>
    /// Holds no fields, so one shared instance, such as Program.util, can be used from anywhere
    /// without setup or cleanup.
    /// </summary>
    class utils
    {
        /// <summary>
        /// Returns the file's lines in order, with line endings removed; for example a file holding
        /// "a", a line break and "b" gives ["a", "b"]. A missing path and an empty file give
        /// different results: one empty string in the first case, an empty array in the second.
        /// </summary>
        public String[] file_to_string(String path_file)
        {
            // A List grows as lines are read, since the line count is not known until the end of
            // the file, and is copied into an array only once at the end.
            List<String> righe = new List<String>();
            string lineaDelFile;

            // An absent file is reported as data, not as an exception, so callers need no
            // try/catch for this case. The check and the open are separate steps, so a file
            // removed between them still makes the StreamReader constructor throw.
            if (!File.Exists(path_file))
            {
                // Returns a one-element array holding an empty string, so code that reads index 0
                // gets "" instead of an IndexOutOfRangeException.
                String[] righeFile = { "" };
                return righeFile;
            }

            // StreamReader uses UTF-8 unless it finds a byte order mark naming another encoding,
            // and the using block closes the file even if a read throws partway through.
            using (StreamReader file = new StreamReader(path_file))
            {
                // ReadLine returns null only at end of stream; an empty line in the middle of the
                // file comes back as "" and is kept, so blank lines keep their positions in the
                // result.
                while ((lineaDelFile = file.ReadLine()) != null)
                {
                    righe.Add(lineaDelFile);
                }
            }

            // An existing file with no content leaves the list empty and gives a zero-length array
            // here; passing that result to txt_to_string turns it into [""].
            return righe.ToArray();
        }

        /// <summary>
        /// Turns a zero-length array into [""] and returns any other array unchanged: the same
        /// instance, so later changes through either reference show through the other. Chained
        /// after file_to_string, the result always has at least one element, whether the file is
        /// missing, empty or full. A null argument throws a NullReferenceException when Length is
        /// read, since null is not checked.
        /// </summary>
        public String[] txt_to_string(String[] linee)
        {
            int nrighe = linee.Length;
            // Only the length is tested. An array such as [""] or one holding null entries has
            // length 1 or more and goes through as it is.
            if (nrighe == 0)
            {
                // A fresh array is built on each call, so callers may change it without affecting
                // one another.
                String[] stringa = { "" };
                return stringa;
            }
            else
                return linee;
        }

        /// <summary>
        /// Overwrites CAP_BACINI.txt under the system folder with a fixed table. File.CreateText
        /// truncates an existing file or creates a new one, and throws DirectoryNotFoundException
        /// when the system folder does not exist. Every row is written from literals inside this
        /// method, so changing the table means editing these lines; no input affects the output.
        /// The method returns false in every case, including after the file has been fully written
        /// and closed, so its return value carries no information about success.
        /// </summary>
        public bool editCODbacini()
        {
            //write a text file system\CAP_BACINI.txt with the following content:
            using (StreamWriter writer = File.CreateText(Program.path_software + @"\system" + @"\CAP_BACINI.txt"))
            {
                // The header is written first, so a reader that skips one header line sees only
                // data rows after it. Each line has three fields separated by semicolons, with no
                // quoting, so a field must never contain a semicolon.
                writer.WriteLine("CAP;INIZIO;FINE");
                // In each data row the first field is a two-letter code and the other two are
                // whole numbers written without leading zeros, so they sort and compare correctly
                // only as numbers, not as text: "188" sorts after "1010" as text but before it as
                // a number.
                writer.WriteLine("EU;10;79");
                writer.WriteLine("AM;100;100");
                writer.WriteLine("AM;118;118");
                writer.WriteLine("AM;119;121");
                writer.WriteLine("AM;122;122");
                writer.WriteLine("AM;123;123");
                writer.WriteLine("AM;124;128");
                writer.WriteLine("AM;131;134");
                writer.WriteLine("AM;135;136");
                writer.WriteLine("AM;137;139");
                writer.WriteLine("AM;141;141");
                writer.WriteLine("AM;142;147");
                writer.WriteLine("AM;148;149");
                writer.WriteLine("AM;151;151");
                writer.WriteLine("AM;152;154");
                writer.WriteLine("AM;155;158");
                writer.WriteLine("AM;159;159");
                writer.WriteLine("AM;161;167");
                writer.WriteLine("AM;168;168");
                writer.WriteLine("AM;169;169");
                writer.WriteLine("AM;171;171");
                writer.WriteLine("AM;172;172");
                writer.WriteLine("AM;173;175");
                writer.WriteLine("AM;176;177");
                writer.WriteLine("AM;178;179");
                writer.WriteLine("AM;181;183");
                writer.WriteLine("AM;184;185");
                writer.WriteLine("AM;186;189");
                writer.WriteLine("AM;188;188");
                writer.WriteLine("AM;191;197");
                writer.WriteLine("AM;198;199");
                // From here on the numbers have four or five digits. The rows are written in the
                // order of these calls and are not sorted or checked for overlap, so any lookup
                // over the file has to scan every row rather than rely on their order.
                writer.WriteLine("EU;1010;1039");
                writer.WriteLine("CP;1100;1100");
                writer.WriteLine("EU;2010;2049");
                writer.WriteLine("CP;2100;2100");
                writer.WriteLine("EU;3010;3049");
                writer.WriteLine("CP;3100;3100");
                writer.WriteLine("EU;4010;4029");
                writer.WriteLine("CP;4100;4100");
                writer.WriteLine("EU;5010;5039");
                writer.WriteLine("CP;5100;5100");
                writer.WriteLine("EU;6010;6089");
                writer.WriteLine("CP;6121;6135");
                writer.WriteLine("EU;7010;7049");
                writer.WriteLine("CP;7100;7100");
                writer.WriteLine("EU;8010;8049");
                writer.WriteLine("CP;8100;8100");
                writer.WriteLine("EU;9010;9049");
                writer.WriteLine("EU;9070;9099");
                writer.WriteLine("CP;9121;9134");
                writer.WriteLine("CP;9170;9170");
                writer.WriteLine("EU;10010;10099");
                writer.WriteLine("AM;10121;10156");
                writer.WriteLine("EU;11010;11029");
                writer.WriteLine("CP;11100;11100");
                writer.WriteLine("EU;12010;12089");
                writer.WriteLine("CP;12100;12100");
                writer.WriteLine("EU;13010;13060");
                writer.WriteLine("CP;13100;13100");
                writer.WriteLine("EU;13811;13899");
                writer.WriteLine("CP;13900;13900");
                writer.WriteLine("EU;14010;14059");
                writer.WriteLine("CP;14100;14100");
                writer.WriteLine("EU;15010;15079");
                writer.WriteLine("CP;15121;15122");
                writer.WriteLine("EU;16010;16049");
                writer.WriteLine("AM;16121;16167");
                writer.WriteLine("EU;17010;17058");
                writer.WriteLine("CP;17100;17100");
                writer.WriteLine("EU;18010;18039");
                writer.WriteLine("CP;18100;18100");
                writer.WriteLine("EU;19010;19038");
                writer.WriteLine("CP;19121;19137");
                writer.WriteLine("EU;20010;20099");
                writer.WriteLine("AM;20100;20100");
                writer.WriteLine("AM;20121;20123");
                writer.WriteLine("AM;20124;20128");
                writer.WriteLine("AM;20129;20129");
                writer.WriteLine("AM;20131;20132");
                writer.WriteLine("AM;20133;20134");
                writer.WriteLine("AM;20135;20135");
                writer.WriteLine("AM;20136;20136");
                writer.WriteLine("AM;20137;20139");
                writer.WriteLine("AM;20141;20144");
                writer.WriteLine("AM;20145;20147");
                writer.WriteLine("AM;20148;20149");
                writer.WriteLine("AM;20151;20154");
                writer.WriteLine("AM;20155;20158");
                writer.WriteLine("AM;20159;20159");
                writer.WriteLine("AM;20161;20162");
                writer.WriteLine("EU;20811;20886");
                writer.WriteLine("CP;20900;20900");
                writer.WriteLine("EU;21010;21061");
                writer.WriteLine("CP;21100;21100");
                writer.WriteLine("EU;22010;22079");
                writer.WriteLine("CP;22100;22100");
                writer.WriteLine("EU;23010;23038");
                writer.WriteLine("CP;23100;23100");
                writer.WriteLine("EU;23801;23899");
                writer.WriteLine("CP;23900;23900");
                writer.WriteLine("EU;24010;24069");
                writer.WriteLine("CP;24121;24129");
                writer.WriteLine("EU;25010;25089");
                writer.WriteLine("CP;25121;25136");
                writer.WriteLine("EU;26010;26049");
                writer.WriteLine("CP;26100;26100");
                writer.WriteLine("EU;26811;26867");
                writer.WriteLine("CP;26900;26900");
                writer.WriteLine("EU;27010;27059");
                writer.WriteLine("CP;27100;27100");
                writer.WriteLine("EU;28010;28079");
                writer.WriteLine("CP;28100;28100");
                writer.WriteLine("EU;28801;28899");
                writer.WriteLine("CP;28921;28925");
                writer.WriteLine("EU;29010;29029");
                writer.WriteLine("CP;29121;29122");
                writer.WriteLine("EU;30010;30039");
                writer.WriteLine("AM;30121;30176");
                writer.WriteLine("EU;31010;31059");
                writer.WriteLine("CP;31100;31100");
                writer.WriteLine("EU;32010;32047");
                writer.WriteLine("CP;32100;32100");
                writer.WriteLine("EU;33010;33061");
                writer.WriteLine("EU;33070;33099");
                writer.WriteLine("CP;33100;33100");
                writer.WriteLine("CP;33170;33170");
                writer.WriteLine("EU;34010;34018");
                writer.WriteLine("EU;34070;34079");
                writer.WriteLine("CP;34121;34151");
                writer.WriteLine("CP;34170;34170");
                writer.WriteLine("EU;35010;35048");
                writer.WriteLine("CP;35121;35143");
                writer.WriteLine("EU;36010;36078");
                writer.WriteLine("CP;36100;36100");
                writer.WriteLine("EU;37010;37089");
                writer.WriteLine("CP;37121;37142");
                writer.WriteLine("EU;38010;38096");
                writer.WriteLine("CP;38121;38123");
                writer.WriteLine("EU;39010;39058");
                writer.WriteLine("CP;39100;39100");
                writer.WriteLine("EU;40010;40069");
                writer.WriteLine("AM;40121;40141");
                writer.WriteLine("EU;41010;41059");
                writer.WriteLine("CP;41121;41126");
                writer.WriteLine("EU;42010;42049");
                writer.WriteLine("CP;42121;42124");
                writer.WriteLine("EU;43010;43059");
                writer.WriteLine("CP;43121;43126");
                writer.WriteLine("EU;44010;44049");
                writer.WriteLine("CP;44121;44124");
                writer.WriteLine("EU;45010;45039");
                writer.WriteLine("CP;45100;45100");
                writer.WriteLine("EU;46010;46049");
                writer.WriteLine("CP;46100;46100");
                writer.WriteLine("EU;47010;47043");
                writer.WriteLine("CP;47121;47122");
                writer.WriteLine("EU;47521;47522");
                writer.WriteLine("EU;47814;47867");
                writer.WriteLine("CP;47921;47924");
                writer.WriteLine("EU;48010;48034");
                writer.WriteLine("CP;48121;48125");
                writer.WriteLine("EU;50010;50068");
                writer.WriteLine("AM;50121;50145");
                writer.WriteLine("EU;51010;51039");
                writer.WriteLine("CP;51100;51100");
                writer.WriteLine("EU;52010;52048");
                writer.WriteLine("CP;52100;52100");
                writer.WriteLine("EU;53011;53049");
                writer.WriteLine("CP;53100;53100");
                writer.WriteLine("EU;54010;54038");
                writer.WriteLine("CP;54100;54100");
                writer.WriteLine("EU;55010;55064");
                writer.WriteLine("CP;55100;55100");
                writer.WriteLine("EU;56010;56048");
                writer.WriteLine("CP;56121;56128");
                writer.WriteLine("EU;57014;57039");
                writer.WriteLine("CP;57121;57128");
                writer.WriteLine("EU;58010;58055");
                writer.WriteLine("CP;58100;58100");
                writer.WriteLine("EU;59011;59026");
                writer.WriteLine("CP;59100;59100");
                writer.WriteLine("EU;60010;60048");
                writer.WriteLine("CP;60121;60131");
                writer.WriteLine("EU;61010;61049");
                writer.WriteLine("CP;61121;61122");
                writer.WriteLine("EU;62010;62039");
                writer.WriteLine("CP;62100;62100");
                writer.WriteLine("EU;63010;63096");
                writer.WriteLine("CP;63100;63100");
                writer.WriteLine("EU;63811;63858");
                writer.WriteLine("CP;63900;63900");
                writer.WriteLine("EU;64010;64049");
                writer.WriteLine("CP;64100;64100");
                writer.WriteLine("EU;65010;65029");
                writer.WriteLine("CP;65121;65129");
                writer.WriteLine("EU;66010;66054");
                writer.WriteLine("CP;66100;66100");
                writer.WriteLine("EU;67010;67069");
                writer.WriteLine("CP;67100;67100");
                writer.WriteLine("EU;70010;70057");
                writer.WriteLine("AM;70121;70132");
                writer.WriteLine("EU;71010;71048");
                writer.WriteLine("CP;71121;71122");
                writer.WriteLine("EU;72010;72029");
                writer.WriteLine("CP;72100;72100");
                writer.WriteLine("EU;73010;73059");
                writer.WriteLine("CP;73100;73100");
                writer.WriteLine("EU;74010;74028");
                writer.WriteLine("CP;74121;74123");
                writer.WriteLine("EU;75010;75029");
                writer.WriteLine("CP;75100;75100");
                writer.WriteLine("CP;76121;76121");
                writer.WriteLine("CP;76123;76123");
                writer.WriteLine("CP;76125;76125");
                writer.WriteLine("EU;80010;80079");
                writer.WriteLine("AM;80121;80147");
                writer.WriteLine("EU;81010;81059");
                writer.WriteLine("CP;81100;81100");
                writer.WriteLine("EU;82010;82038");
                writer.WriteLine("CP;82100;82100");
                writer.WriteLine("EU;83010;83059");
                writer.WriteLine("CP;83100;83100");
                writer.WriteLine("EU;84010;84099");
                writer.WriteLine("CP;84121;84135");
                writer.WriteLine("EU;85010;85059");
                writer.WriteLine("CP;85100;85100");
                writer.WriteLine("EU;86010;86049");
                writer.WriteLine("EU;86070;86097");
                writer.WriteLine("CP;86100;86100");
                writer.WriteLine("CP;86170;86170");
                writer.WriteLine("EU;87010;87076");
                writer.WriteLine("CP;87100;87100");
                writer.WriteLine("EU;88020;88070");
                writer.WriteLine("CP;88100;88100");
                writer.WriteLine("EU;88811;88842");
                writer.WriteLine("CP;88900;88900");
                writer.WriteLine("EU;89010;89069");
                writer.WriteLine("CP;89121;89135");
                writer.WriteLine("EU;89812;89868");
                writer.WriteLine("CP;89900;89900");
                writer.WriteLine("EU;90010;90049");
                writer.WriteLine("CP;90121;90151");
                writer.WriteLine("EU;91010;91029");
                writer.WriteLine("CP;91100;91100");
                writer.WriteLine("EU;92010;92029");
                writer.WriteLine("CP;92100;92100");
                writer.WriteLine("EU;93010;93019");
                writer.WriteLine("CP;93100;93100");
                writer.WriteLine("EU;94010;94019");
                writer.WriteLine("CP;94100;94100");
                writer.WriteLine("EU;95010;95049");
                writer.WriteLine("CP;95121;95131");
                writer.WriteLine("EU;96010;96019");
                writer.WriteLine("CP;96100;96100");
                writer.WriteLine("EU;97010;97019");
                writer.WriteLine("CP;97100;97100");
                writer.WriteLine("EU;98020;98079");
                // Every row goes through the same writer; it is flushed and the file closed when
                // the using block ends, so the file is complete on disk only after that point.
                writer.WriteLine("CP;98121;98168");
            }


            // Callers that want to know whether the table was written can only use the absence of
            // an exception: any failure to create or write the file throws before this point.
            return false;
        }
    }
}
