// Stand-in for the printer SDK's .NET wrapper (PSMEventReceiver): hands the stand-in controller's
// maintenance completions to the program's handlers.
using System;
using static PSMSDK.PSMSDKWrapper.Define;

namespace PSMSDK.PSMSDKWrapper.DX400
{
    public class PSMEventReceiver
    {
        public static PSMEventReceiver Instance { get; } = new PSMEventReceiver();

        public event Action<PSM_MAINTENANCECOMPLETEINFO> OnMaintenanceCompleted;

        internal void RaiseMaintenanceCompleted(PSM_MAINTENANCECOMPLETEINFO info)
        {
            OnMaintenanceCompleted?.Invoke(info);
        }
    }
}
