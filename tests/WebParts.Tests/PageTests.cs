/*
 * Runs the example pages end to end: Site builds a site XML, Serve runs the host on it in a child
 * process and returns the HTML, and Rows cuts that HTML into cells for the assertions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace WebParts.Tests
{
    // Each test serves a page of example/ through example/bin/Host.exe, over a site file that it writes.
    public class PageTests
    {
        /// <summary>
        /// The Status value that marks a winning item.
        /// </summary>
        private const string Winner = "برنده در قرعه کشی";

        /// <summary>
        /// User 12 owns Applicants 1 and 5 by UserAcc ID. The facilities are lookup IDs 3 and 5.
        /// Applicants 4 and 5 have no dates, and Applicant 5 has no Status.
        /// </summary>
        private static string Site(int currentUserId) =>
            "<Web CurrentUserId='" + currentUserId + "'><List ID='5b3c7a1e-2f4d-4c8a-9e61-0d2b8f4a7c93'>" +
            "<Item Title='Applicant 1' Location='Tabriz' Tashilat='3;#Sarv Hotel' Status='" + Winner + "' From='2024-03-20' To='2024-03-25' Year='1403' UserAcc='12;#Applicant 1' />" +
            "<Item Title='Applicant 2' Location='Urmia' Tashilat='3;#Sarv Hotel' Status='برنده نشده' From='2024-03-20' To='2024-03-25' Year='1403' UserAcc='15;#Applicant 2' />" +
            "<Item Title='Applicant 3' Location='Urmia' Tashilat='5;#Shahgoli Hotel' Status='" + Winner + "' From='2024-07-01' To='2024-07-05' Year='1403' UserAcc='15;#Applicant 3' />" +
            "<Item Title='Applicant 4' Location='Urmia' Tashilat='3;#Sarv Hotel' Status='" + Winner + "' Year='1403' UserAcc='15;#Applicant 4' />" +
            "<Item Title='Applicant 5' Location='Tabriz' Tashilat='5;#Shahgoli Hotel' Year='1403' UserAcc='12;#Applicant 1' />" +
            "</List></Web>";

        /// <summary>
        /// Walks up from the test's base directory to the folder that holds WebParts.slnx, so
        /// Host.exe can be found from there.
        /// </summary>
        private static string Serve(string site, string page, string query = "")
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "WebParts.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string siteFile = Path.GetTempFileName();
            File.WriteAllText(siteFile, site);
            // Page and query are passed unquoted, so neither may contain spaces. UTF-8 decoding
            // matches the bytes that Host writes unchanged.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "example", "bin", "Host.exe") + "\" \"" + siteFile + "\" " + page + " " + query)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process host = Process.Start(start))
            {
                // Reading to the end before WaitForExit keeps a full pipe from blocking the child.
                // The site file is deleted only after Host has loaded it.
                string html = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                File.Delete(siteFile);
                return html;
            }
        }

        // The cells of each table row, a string array a row.
        private static string[][] Rows(string html) =>
            Regex.Matches(html, "<tr><td class='Bodytd'>.*?</tr>").Cast<Match>()
                .Select(row => Regex.Matches(row.Value, "<td class='Bodytd'>(.*?)</td>").Cast<Match>().Select(cell => cell.Groups[1].Value).ToArray())
                .ToArray();

        [Fact]
        public void WinnersListsTheWinnersOfTheFacilityNamedInTheQuery()
        {
            // IsItems=3 picks lookup ID 3, which Applicants 1, 2 and 4 use; Applicant 2 drops out
            // because its Status isn't Winner.
            string html = Serve(Site(12), "Winners.aspx", "IsItems=3");

            string[][] rows = Rows(html);
            Assert.Equal(new[] { "Applicant 1", "Applicant 4" }, rows.Select(row => row[0]));
            // The date cell holds To, then From, each in Persian form: 1403/01/06, then
            // 1403/01/01.
            Assert.Equal(new[] { "Applicant 1", "Tabriz", "Sarv Hotel", "1403/01/06 تا 1403/01/01", "1403", Winner }, rows[0]);
            Assert.Matches("<span[^>]*>Sarv Hotel", html);
            // An item without dates shows none, not the previous item's.
            Assert.Equal(" تا ", rows[1][3]);

            Assert.Empty(Rows(Serve(Site(12), "Winners.aspx")));
        }

        [Fact]
        public void UserPanelListsOnlyTheCurrentUsersRegistrations()
        {
            // Only items whose UserAcc ID is 12 appear, whatever name follows the ID.
            string[][] rows = Rows(Serve(Site(12), "UserPanel.aspx"));

            Assert.Equal(new[] { "Applicant 1", "Applicant 5" }, rows.Select(row => row[0]));
            // The ID before ;# becomes the link's ID, and the text after it becomes the link text.
            Assert.Equal("<a href='/Lists/Tashilat/DispForm.aspx?ID=3'>Sarv Hotel</a>", rows[0][2]);
            Assert.Equal("<a href='/Lists/Tashilat/DispForm.aspx?ID=5'>Shahgoli Hotel</a>", rows[1][2]);
            // Applicant 5 has no Status, so its cell shows the waiting text.
            Assert.Equal(new[] { Winner, "در انتظار قرعه کشی" }, rows.Select(row => row[5]));
            Assert.Equal(" تا ", rows[1][3]);

            // No item belongs to user 99, so the empty-list message shows.
            Assert.Contains("موردی برای نمایش وجود ندار", Serve(Site(99), "UserPanel.aspx"));
        }
    }
}
