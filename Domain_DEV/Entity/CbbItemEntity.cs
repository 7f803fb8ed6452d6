/*
 * Holds a display and value pair for combo items: a plain string pair, and an object pair that
 * shows Text.
 */
using DAL_EF;

namespace Domain_DEV.Entity
{
   public class CbbItemEntity
    {
       public string Value { get; set; }
       public string Name { get; set; }
    }

    public class DevGccCbbItemEntity
    {
        /// <summary>
        /// Text starts as 0 and Value as "", and ToString returns Text's string form for any list
        /// control that lists items by ToString.
        /// </summary>
        private object _text = 0;       

        public object Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private object _Value="";       

        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
       
        public override string ToString()
        {
            return Text.ToString();
        }
    }
}
