/*
 * Pairs a snippet's raw code template with its literal declarations before expansion.
 */
using System.Collections.Generic;

namespace SnippetDoc.Entities
{
    public class SnippetDetail
    {
        public List<VariableDeclaration> VariableDeclarations { get; set; }
        public string SnippetTemplate { get; set; }
    }
}
