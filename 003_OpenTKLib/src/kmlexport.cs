/*
 * Writes a KML file of short, timestamped line segments. The filename constructor opens the file
 * and writes the header, the styles and two nested Folders that stay open. Each addline call then
 * appends one Placemark, and close writes the end tags and closes the writer. Calls must go in
 * that order: constructor, any number of addline calls, then close. The parameterless constructor
 * opens no writer and leaves kmlsw null.
 */
using System;
using System.IO;

namespace OpenTKLib
{
    public class kmlexport
    {
        /// <summary>
        /// One position sample. addline reads its lon, lat and alt for a line end and its timestamp
        /// for the Placemark's name and time span.
        /// </summary>
        public class onescan
        {
            public double lat;
            public double lon;
            public double alt;
            public DateTime timestamp;
            public bool valid;
            public onescan(double _lat,double _lon,double _alt,DateTime _tp,bool _valid)
            {
                lat = _lat;
                lon = _lon;
                alt = _alt;
                timestamp = _tp;
                valid = _valid;
            }
        }
        public string scanname;
        public kmlexport()
        {
        }
        /// <summary>
        /// The filename without its extension becomes the outer Folder's name, escaped for XML. The
        /// directory is created only when fname has a directory part that does not exist yet, so a
        /// bare filename is written to the current directory.
        /// </summary>
        public kmlexport(string fname)
        {
            scanname = Path.GetFileNameWithoutExtension(fname);
            if (Path.GetDirectoryName(fname) != "" && !Directory.Exists(Path.GetDirectoryName(fname)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fname));
            }
            // StreamWriter(string) replaces any existing file and writes UTF-8, which matches the
            // encoding declared on the next line.
            kmlsw = new StreamWriter(fname);
            kmlsw.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
            kmlsw.WriteLine(@"<kml xmlns=""http://www.opengis.net/kml/2.2"" xmlns:gx=""http://www.google.com/kml/ext/2.2"" xmlns:kml=""http://www.opengis.net/kml/2.2"" xmlns:atom=""http://www.w3.org/2005/Atom"">");
            kmlsw.WriteLine(@"<Document>");
            kmlsw.WriteLine(@"	<name>GARLAREL data</name>");
            // Both the normal and highlight entries point to styles with identical list and line
            // settings, so highlighting a line does not change how it looks.
            kmlsw.WriteLine(@"	<StyleMap id=""ilsscanstyle0"">");
            kmlsw.WriteLine(@"		<Pair>");
            kmlsw.WriteLine(@"			<key>normal</key>");
            kmlsw.WriteLine(@"			<styleUrl>#ilsscanstyle1</styleUrl>");
            kmlsw.WriteLine(@"		</Pair>");
            kmlsw.WriteLine(@"		<Pair>");
            kmlsw.WriteLine(@"			<key>highlight</key>");
            kmlsw.WriteLine(@"			<styleUrl>#ilsscanstyle</styleUrl>");
            kmlsw.WriteLine(@"		</Pair>");
            kmlsw.WriteLine(@"	</StyleMap>");
            kmlsw.WriteLine(@"	<Style id=""ilsscanstyle"">");
            kmlsw.WriteLine(@"		<ListStyle>");
            kmlsw.WriteLine(@"			<bgColor>ffffffff</bgColor>");
            kmlsw.WriteLine(@"		</ListStyle>");
            kmlsw.WriteLine(@"		<LineStyle>");
            kmlsw.WriteLine(@"			<color>7f0000ff</color>");
            kmlsw.WriteLine(@"			<width>3</width>");
            kmlsw.WriteLine(@"		</LineStyle>");
            kmlsw.WriteLine(@"	</Style>");
            kmlsw.WriteLine(@"	<Style id=""ilsscanstyle1"">");
            kmlsw.WriteLine(@"		<ListStyle>");
            kmlsw.WriteLine(@"			<bgColor>ffffffff</bgColor>");
            kmlsw.WriteLine(@"		</ListStyle>");
            kmlsw.WriteLine(@"		<LineStyle>");
            kmlsw.WriteLine(@"			<color>7f0000ff</color>");
            kmlsw.WriteLine(@"			<width>3</width>");
            kmlsw.WriteLine(@"		</LineStyle>");
            kmlsw.WriteLine(@"	</Style>");
            // This Folder and the inner "Scans" Folder stay open here. close writes their end
            // tags, so every Placemark from addline ends up inside "Scans".
            kmlsw.WriteLine(@"	<Folder>");
            kmlsw.WriteLine(@"		<name>" + System.Security.SecurityElement.Escape(scanname) + "</name>");
            kmlsw.WriteLine(@"		<visibility>1</visibility>");
            kmlsw.WriteLine(@"		<open>1</open>");
            kmlsw.WriteLine(@"		<Folder>");
            kmlsw.WriteLine(@"			<name>Scans</name>");
            kmlsw.WriteLine(@"			<visibility>1</visibility>");
            kmlsw.WriteLine(@"			<open>1</open>");
        }
        public StreamWriter kmlsw;
        /// <summary>
        /// Must run once, after the last addline. Without it the file lacks its closing tags, and
        /// text still buffered in the writer may never reach the disk.
        /// </summary>
        public void close()
        {
            kmlsw.WriteLine(@"		</Folder>");
            kmlsw.WriteLine(@"	</Folder>");
            kmlsw.WriteLine(@"</Document>");
            kmlsw.WriteLine(@"</kml>");
            kmlsw.Close();
        }
        /// <summary>
        /// If either end is null, nothing is written. The name and the TimeSpan use only begin's
        /// timestamp, and the span is one second long: a begin of 12:00:05 gives 12:00:05.000Z to
        /// 12:00:06.000Z. "Z" and "(UTC)" are literal text and the timestamp is not converted, so
        /// it must already be UTC.
        /// </summary>
        public void addline(onescan begin, onescan end)
        {
            if (begin == null || end == null)
                return;
            DateTime dt = begin.timestamp;
            kmlsw.WriteLine(@"		<Placemark>");
            kmlsw.WriteLine(@"			<visibility>1</visibility>");
            kmlsw.WriteLine(@"			<name>" + dt.ToString("HH:mm:ss(UTC)") + "</name>");
            kmlsw.WriteLine(@"			<TimeSpan>");
            kmlsw.WriteLine(@"				<begin>" + dt.ToString("yyyy-MM-ddTHH:mm:ss.000Z") + "</begin>");
            kmlsw.WriteLine(@"				<end>" + dt.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss.000Z") + "</end>");
            kmlsw.WriteLine(@"			</TimeSpan>");
            kmlsw.WriteLine(@"			<styleUrl>#ilsscanstyle0</styleUrl>");
            kmlsw.WriteLine(@"			<LineString>");
            kmlsw.WriteLine(@"				<coordinates>");
            // KML coordinates are longitude first, then latitude, then altitude; the 15 m lift is
            // written but clampToGround drops the line to the terrain anyway. Numbers are written
            // with a point as decimal separator whatever the culture.
            kmlsw.WriteLine(@"					" + FormattableString.Invariant($"{begin.lon},{begin.lat},{begin.alt + 15.0} {end.lon},{end.lat},{end.alt + 15.0} "));
            kmlsw.WriteLine(@"				</coordinates>");
            kmlsw.WriteLine(@"				<altitudeMode>clampToGround</altitudeMode>");
            kmlsw.WriteLine(@"			</LineString>");
            kmlsw.WriteLine(@"		</Placemark>");
            
        }
    }
}
