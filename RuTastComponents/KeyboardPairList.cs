/*
 * Serializable list of KeyboardPair values with only a parameterless constructor added.
 */
using System;
using System.Collections.Generic;

namespace RuTastComponents
{
    [Serializable]
    public class KeyboardPairList : List<KeyboardPair>
    {
        public KeyboardPairList():base()
        {
            
        }
    }
}
