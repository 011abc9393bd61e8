/*
 * Holds two string arrays of the same length, labels and values, sized once by the constructor;
 * the getters hand out the arrays themselves, so callers fill them in place.
 */
using System;

namespace BLPVSize
{
    public class UIDataTemplate
    {
        private String[] arrLabel;
        private String[] arrValues;
        public UIDataTemplate(int count)
        {
            arrLabel = new string[count];
            arrValues = new string[count];        
        }
        public String[] ArrLabel
        {
            get { return arrLabel; }
        }
        public String[] ArrValues
        {
            get { if (arrValues != null)
            { return arrValues;} 
                else { return null; }}
        }
    }
}
