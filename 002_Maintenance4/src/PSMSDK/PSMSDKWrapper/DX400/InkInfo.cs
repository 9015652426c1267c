using BaseLibrary.Common;

namespace PSMSDK.PSMSDKWrapper.DX400
{
    /// <summary>
    /// One ink of a printer; Status is 0 normal, 1 low, 2 out.
    /// </summary>
    public class InkInfo : BindableBase
    {
        private int status;

        public InkInfo(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; }

        public string Name { get; }

        public int Status
        {
            get { return status; }
            set { SetProperty(ref status, value, "Status"); }
        }
    }
}
