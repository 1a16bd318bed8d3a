/*
 * Scans the working directory for JPEG files and builds three matching HTML fragment lists:
 * gallery thumbnails, carousel slides and indicator items. Every accepted file gets the same
 * running index in each list, so a thumbnail's slide target and its indicator point at the
 * carousel slide with that position. The three lists are written to text files in that directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace geradorGaleriaMobirise
{
    class Program
    {
        static void Main(string[] args)
        {
            string path = Environment.CurrentDirectory;
            var ct = 0;
            // {0} takes the slide index and {1} the file name, which is looked up under the
            // thumbnail folder.
            string myHtml = @"<div class=""mbr-gallery-item mbr-gallery-item__mobirise3 mbr-gallery-item--p1"" data-tags=""Awesome"" data-video-url=""false""><div href=""#lb-gallery3-a"" data-slide-to=""{0}"" data-toggle=""modal"" ><img alt="""" src=""assets/images/projetos/thumb/{1}"" ><span class=""icon-focus""></span></div></div>";
            string myCaroussel = @"<div class=""carousel-item""><img alt="""" src=""assets/images/{0}"" ></div> ";
            string myMarcador = @"<li data-app-prevent-settings="""" data-target=""#lb-gallery3-a"" data-slide-to=""{0}""></li>";
            Console.WriteLine(Environment.CurrentDirectory);

            

            // Only top-level file names are kept, in the order the file system returns them.
            var files = Directory.GetFiles(path).Select(x => Path.GetFileName(x)).ToArray();


            var fbody = new StringBuilder();
            var caroussel = new StringBuilder();
            var marcador = new StringBuilder();
            foreach (string pic in files)
            {
                // Case-insensitive substring test on the extension: any extension containing
                // "jpg" or "jpeg" passes, so ".JPG" and ".jpeg" are kept.
                string ext = Path.GetExtension(pic).ToLowerInvariant();
                if (!ext.Contains("jpg") && !ext.Contains("jpeg"))
                    continue;
                fbody.AppendLine(string.Format(myHtml, ct, pic));
                caroussel.AppendLine(string.Format(myCaroussel, pic));
                marcador.AppendLine(string.Format(myMarcador, ct));
                // The index only advances for accepted files, so with a.jpg, b.txt and c.jpg the
                // indexes are 0 and 1, without gaps.
                ct++;
            }
            // Existing outputs are overwritten, and their .txt names keep them out of later scans.
            File.WriteAllText(path + "/galeria.txt", fbody.ToString());
            File.WriteAllText(path + "/caroussel.txt", caroussel.ToString());
            File.WriteAllText(path + "/marcador.txt", marcador.ToString());
            

            
            Console.ReadLine();
        }
    }
}
