/*
 * Walks a directory tree and turns every .snippet file into Snippet objects grouped by folder.
 * ScanSnippetDirectory recurses depth first and loads each file as XML for SnippetFactory. The
 * factory reads the header fields of each CodeSnippet element and asks CodeSampleInterpreter to
 * expand the code with its literal defaults. The scanner then stamps each snippet with its file
 * path and last write time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SnippetDoc.Entities;
using System.Xml.Linq;

namespace SnippetDoc.Utils
{
	public class FolderScanner
	{
		public IEnumerable<SnippetFolder> ScanSnippetDirectory(string directoryPath)
		{
			List<SnippetFolder> folders = new List<SnippetFolder>();
			// A missing folder raises FileNotFoundException rather than returning an empty result.
			if(!Directory.Exists(directoryPath)) throw new FileNotFoundException("The directory " + directoryPath + " does not exist!");

			var factory = new SnippetFactory();

			SnippetFolder folder = new SnippetFolder(ResolveDirectoryName(directoryPath));

			IEnumerable<String> files = Directory.EnumerateFiles(directoryPath, "*.snippet");

            foreach (var file in files)
            {
                FileInfo fileInfo = new FileInfo(file);
                var lastModified = fileInfo.LastWriteTime;
                
				// One file can hold several CodeSnippet elements, so one file may yield more than
				// one snippet.
				IEnumerable<Snippet> snippets = factory.CreateSnippet(XDocument.Load(file));
				foreach (Snippet s in snippets)
				{
				    s.LastModified = lastModified;
				    s.FilePath = file;
				}
				folder.Snippets.AddRange(snippets);
			}


            IEnumerable<String> directories = Directory.EnumerateDirectories(directoryPath);
			foreach (string dir in directories) 
            {
				// Subfolders are added before the current folder, so a parent's entry comes after
				// all of its descendants' entries.
				var innerDirFolders = ScanSnippetDirectory(dir);
                if (innerDirFolders.Count() > 0)
                {
                    folders.AddRange(innerDirFolders);    
                }
            }
            // A folder with no .snippet files of its own is left out, though its subfolders still
            // appear; a tree with no snippets returns an empty list.
            if (files.Count() > 0)
            {
                folders.Add(folder);
            }
			return folders;
		}

		private String ResolveDirectoryName(String directoryPath)
		{
			// Takes the last path segment, so a path ending in \Snippets\CSharp gives CSharp.
			return new FileInfo(directoryPath).Name;
		}
	}  

    public class SnippetFactory
    {
        CodeSampleInterpreter codeSampleInterpreter = null;
        
        public SnippetFactory()
        {
            codeSampleInterpreter = new CodeSampleInterpreter();
        }

		public IEnumerable<Snippet> CreateSnippet(XDocument snippetXDoc)
		{
		    if (snippetXDoc == null)
			{
				throw new ArgumentNullException("snippetXDoc", "Argument cannot be null!"); 
			}

            XNamespace ns = "http://schemas.microsoft.com/VisualStudio/2005/CodeSnippet";

			var snippetList = from s in 
                          snippetXDoc.Descendants(ns + "CodeSnippet")
			              select new Snippet
                  	          {
                                  // Element returns null for a missing Header or child, so a
                                  // snippet lacking any of these four fields throws
                                  // NullReferenceException.
                                  Title = s.Element(ns + "Header").Element(ns + "Title").Value,
                                  Author = s.Element(ns + "Header").Element(ns + "Author").Value,
                                  Description = s.Element(ns + "Header").Element(ns + "Description").Value,
                                  Shortcut = s.Element(ns + "Header").Element(ns + "Shortcut").Value,
                                  CodeSample = CreateCodeSample(s.Element(ns + "Snippet"), ns)
                              };

		    // Materialised here so the scanner stamps and stores the same objects; a lazy query
		    // would build new ones on each pass and lose the path and time.
		    return  snippetList.ToList();
		}

        private string CreateCodeSample(XElement element, XNamespace ns)
        {
            var snippetDetail = new SnippetDetail();
            var variableDeclarations = from d in element.Descendants(ns + "Literal")
                                       select new VariableDeclaration
                                       {
                                           Id = d.Element(ns + "ID").Value,
                                           DefaultValue = d.Element(ns + "Default").Value
                                       };
            snippetDetail.VariableDeclarations = variableDeclarations.ToList();
            snippetDetail.SnippetTemplate = element.Element(ns + "Code").Value;
            return codeSampleInterpreter.InterpreteSnippetTemplate(snippetDetail);
        }
    }

    public class CodeSampleInterpreter
    {
        const string REPLACEMENT_SYMBOL = "$";
        const string END_ANCHOR = "$end$";

        public CodeSampleInterpreter()
        {
            
        }

        public string InterpreteSnippetTemplate(SnippetDetail snippetDetail)
        {
            if (snippetDetail == null) return null;

            var result = snippetDetail.SnippetTemplate;
            
            if (snippetDetail.VariableDeclarations != null)
            {
                foreach (var varDecl in snippetDetail.VariableDeclarations)
                {
                    // Each declared literal's $ID$ placeholder becomes its default: "var $name$ =
                    // 0;$end$", with name defaulting to count, gives "var count = 0;" once the end
                    // marker is removed below.
                    result = result.Replace(REPLACEMENT_SYMBOL + varDecl.Id + REPLACEMENT_SYMBOL, varDecl.DefaultValue);
                }
            }
            return result.Replace(END_ANCHOR, "");
        }
    }
}
