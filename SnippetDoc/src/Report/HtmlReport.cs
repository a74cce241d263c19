/*
 * Builds one HTML page listing every snippet, with a heading and a table per folder, by filling
 * placeholders in a template file. It then writes the page, along with the template's script and
 * style files, into a snippetdoc subfolder of the target. The template is read once per instance,
 * and all text taken from snippets is HTML-encoded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using SnippetDoc.Entities;

namespace SnippetDoc.Report
{
	public class HtmlReport
	{
		private string templateContent;

		public HtmlReport()
		{
			// The path is relative, so it resolves against the process's current directory, and a
			// missing file throws here.
			templateContent = File.ReadAllText(@"Template\ReportTemplate.html");
		}

		public void CreateReport(string targetDirectory, IEnumerable<SnippetFolder> folders)
		{
			StringBuilder tableBuilder = new StringBuilder();

			foreach (SnippetFolder folder in folders)
			{
				tableBuilder.Append("<h2>" + Encode(folder.Name) + "</h2>\n");
				tableBuilder.Append("<table width=\"100%\">\n");

				tableBuilder.Append(CreateTableHeader());				
				tableBuilder.Append("<tbody>");
                // Sorts the folder's own list in place by shortcut, so the rows appear in shortcut
                // order.
                folder.Snippets.Sort((a,b) => a.Shortcut.CompareTo(b.Shortcut));
				foreach (Snippet snippet in folder.Snippets)
				{
					tableBuilder.Append(CreateHtmlRepresentation(snippet) + "\n");
				}
				tableBuilder.Append("</tbody>");
				tableBuilder.Append("</table>\n");
			}
			templateContent = templateContent.Replace("$content$", tableBuilder.ToString());
            templateContent = templateContent.Replace("$generationDate$", DateTime.Now.ToString());
			WriteReportFiles(templateContent, targetDirectory);

		}

		private void WriteReportFiles(string reportContent, string targetDirectory)
		{
            string targetReportsDir = "snippetdoc";
            var finalTargetReportDir = Path.Combine(targetDirectory, targetReportsDir);
			if (!Directory.Exists(finalTargetReportDir)) {
				Directory.CreateDirectory(finalTargetReportDir);				
			}
            CopyResourceFilesToOutput(finalTargetReportDir);
            // Written after the script and style files are copied into the same folder.
            File.WriteAllText(finalTargetReportDir + "\\snippetdoc.html", reportContent);
		}

        private void CopyResourceFilesToOutput(string targetDirectory)
        {
            string sourceResourceDir = "Template";
            foreach (string file in Directory.EnumerateFiles(sourceResourceDir))
            {
                // Only .js and .css files are copied, and copies left by an earlier run are
                // overwritten.
                if (file.EndsWith(".js") ||file.EndsWith(".css"))
                    File.Copy(file, targetDirectory + "\\" + Path.GetFileName(file), true);
            }
        }

		private String CreateTableHeader()
		{
			return string.Format("<thead><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th></thead>",
			                     "Title", "Shortcut", "Description", "Author", "Last Modified");
		}

		private string CreateHtmlRepresentation(Snippet snippet)
		{
			// A fresh GUID with its hyphens removed gives a 32-character hex id that ties the
			// row's onclick call to the hidden div holding its code, so each row gets its own.
			return string.Format(@"
              <tr onclick=""javascript:showCodeSample('{5}');"">
                <td class=""titleCol"">
                    {0}
                    <div id=""{5}"" style=""display:none""><pre class=""prettyprint"">{6}</pre></div>
                </td>
                <td class=""shortcutCol"">{1}</td>
                <td class=""descCol"">{2}</td>
                <td class=""authorCol"">{3}</td>
                <td class=""lastModifiedCol"">{4}</td>
              </tr>", Encode(snippet.Title), Encode(snippet.Shortcut), Encode(snippet.Description), Encode(snippet.Author), Encode(snippet.LastModified.ToString()), Guid.NewGuid().ToString().Replace("-",""), Encode(snippet.CodeSample));
		}

        private string Encode(string text)
        {
            // Escapes characters such as < and & so that code samples and names show as text
            // rather than markup.
            return WebUtility.HtmlEncode(text);
        }
	}
}
