/*
 * Thrown when a data block looked up by name is absent; ToString reports that name.
 */
using System;

namespace MasterGen
{
	class DataBlockNotFoundException:Exception
    {
        private string name;
        public DataBlockNotFoundException(string name)
        {
            this.name = name;
        }
        public override string ToString()
        {
            return string.Format("{0} datablock not found.", name);
        }
    }
}
