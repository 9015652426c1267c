/*
 * Base bindable record of a printer's identity: name, model, serial number, firmware version and a
 * free comment, each stored through SetProperty with a change notification.
 */
namespace Maintenance4
{
    public class EpPrinter : BaseLibrary.Common.BindableBase
    {
        private string name;
        private string modelName;
        private string sn;
        private string fmver;
        private string comment;

        public string Name
        {
            get { return name; }
            set { SetProperty<string>(ref name, value, "Name"); }
        }

        public string ModelName
        {
            get { return modelName; }
            set { SetProperty<string>(ref modelName, value, "ModelName"); }
        }

        /// <summary>
        /// Clipper also uses SN as the AppConfig key for the last maintenance date.
        /// </summary>
        public string SN
        {
            get { return sn; }
            set { SetProperty<string>(ref sn, value, "SN"); }
        }

        /// <summary>
        /// Backed by the field fmver.
        /// </summary>
        public string FWVer
        {
            get { return fmver; }
            set { SetProperty<string>(ref fmver, value, "FWVer"); }
        }

        public string Comment
        {
            get { return comment; }
            set { SetProperty<string>(ref comment, value, "Comment"); }
        }
    }
}
