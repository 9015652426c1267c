/*
 * Bindable record of a single information entry carrying type and item IDs, a name, code, date,
 * detail text, tooltip and SN. Every property stores its value through SetProperty and raises a
 * change notification under its own name; the class holds no further logic.
 */
using System;
using BaseLibrary.Common;
using System.Windows;

namespace Maintenance4
{
    public class Information : BindableBase
    {
        int typeID;
        int id;
        String name;
        String code;
        /// <summary>
        /// Non-nullable, so an entry whose date is never set reads as DateTime.MinValue.
        /// </summary>
        DateTime date;
        String detail;
        String tooltip;
        String sn;

        public int TypeID
        {
            get { return typeID; }
            set { SetProperty<int>(ref typeID, value, "TypeID"); }
        }

        public int ID
        {
            get { return id; }
            set { SetProperty<int>(ref id, value, "ID"); }
        }

        public String Name
        {
            get { return name; }
            set { SetProperty<String>(ref name, value, "Name"); }
        }

        public String Code
        {
            get { return code; }
            set { SetProperty<String>(ref code, value, "Code"); }
        }

        public DateTime Date
        {
            get { return date; }
            set { SetProperty<DateTime>(ref date, value, "Date"); }
        }

        public String Detail
        {
            get { return detail; }
            set { SetProperty<String>(ref detail, value, "Detail"); }
        }

        public String ToolTip
        {
            get { return tooltip; }
            set { SetProperty<String>(ref tooltip, value, "ToolTip"); }
        }

        public String SN
        {
            get { return sn; }
            set { SetProperty<String>(ref sn, value, "SN"); }
        }

    }
}
