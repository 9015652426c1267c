using BaseLibrary.Common;
using static PSMSDK.PSMSDKWrapper.Define;

namespace PSMSDK.PSMSDKWrapper.DX400
{
    /// <summary>
    /// A paper source of a printer and the name of the media loaded in it.
    /// </summary>
    public class MediaInfo : BindableBase
    {
        private PSM_PAPERSOURCE_TYPE sourceType;
        private string name;

        public PSM_PAPERSOURCE_TYPE SourceType
        {
            get { return sourceType; }
            set { SetProperty(ref sourceType, value, "SourceType"); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, "Name"); }
        }
    }
}
