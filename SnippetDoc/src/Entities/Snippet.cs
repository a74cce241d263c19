/*
 * Holds one code snippet's header fields, its source file path and write time, and its expanded
 * code sample for the report.
 */
using System;

namespace SnippetDoc.Entities
{
    public class Snippet
    {
        public string Title {get;set;}
        public string Author {get;set;}
        public string Description {get;set;}
        public string Shortcut {get;set;}
        public DateTime LastModified {get;set;}
        public string FilePath {get;set;}
        public string CodeSample {get;set;}
    }
}
