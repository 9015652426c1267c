/*
 * Clipper whose CanSetting needs only a registered, non-offline printer, without the base
 * requirement of a named paper.
 */
using System;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    public class Otsu : Clipper
    {
        public Otsu()
        {
        }

        public override Boolean CanSetting
        {
            get
            {
                if (IsRegistered && ST != PSM_STATUS.PSM_STATUS_OFFLINE)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
