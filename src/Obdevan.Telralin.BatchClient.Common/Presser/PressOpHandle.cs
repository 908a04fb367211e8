/*
 * Base class for pipeline steps. Each instance owns one OutFiles list, which the Execute overrides
 * shown here clear and refill on every run. SetParameters accepts any argument by default and
 * returns true.
 */
using System.Collections.Generic;

using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public abstract class PressOpHandle : IPressOp
    {
        public abstract string OpId { get; }

        public abstract bool Execute(string file);

        public abstract bool Initialize();

        List<string> outFiles = new List<string>();
        public List<string> OutFiles
        {
            get 
            {
                return outFiles; 
            }
            set 
            {
                outFiles = value; 
            }
        }

        public virtual bool SetParameters(object obj)
        {
            return true;
        }
    }
}
