/*
 * One literal from a snippet: its placeholder ID and default value.
 */
namespace SnippetDoc.Entities
{
    public class VariableDeclaration
    {
        public string Id {get;set;}
        public string DefaultValue {get;set;}
    }
}
