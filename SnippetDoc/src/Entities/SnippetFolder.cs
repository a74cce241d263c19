/*
 * Groups the snippets read from one directory under that directory's own name, starting with an
 * empty list.
 */
using System.Collections.Generic;

namespace SnippetDoc.Entities
{
    public class SnippetFolder
    {
        public SnippetFolder(string folderName)
        {
            Name = folderName;
            Snippets = new List<Snippet>();
        }

        public string Name { get; private set;}
        public List<Snippet> Snippets { get; set; }
    }
}
