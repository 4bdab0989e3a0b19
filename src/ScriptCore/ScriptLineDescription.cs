/*
 * Wraps an Acornima source location and formats it as start line:column=>end line:column, for
 * example 3:4=>3:10.
 */
using Acornima;

namespace Velletra.Comm.ScriptCore
{
    public class ScriptLineDescription
    {
        public SourceLocation LineLoc { get; private set; }

        public ScriptLineDescription(SourceLocation l)
        {
            LineLoc = l;
        }

        public override string ToString()
        {
            return $"{LineLoc.Start.Line}:{LineLoc.Start.Column}=>{LineLoc.End.Line}:{LineLoc.End.Column}";
        }
    }
}
