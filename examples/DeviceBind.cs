using ICSharpCode.Core;
using SoldeNia;

namespace ShareDevelopExamples
{
    /// <summary>
    /// 004's QR-code device binding, which a caller outside the code base opens. The phone's answer
    /// is a loginValidInfo record {validCode, user_ID, deviceId} in the APICloud stand-in's store.
    /// </summary>
    public class DeviceBindExample : AbstractMenuCommand
    {
        public override void Run()
        {
            using (FrmBindCaldebex form = new FrmBindCaldebex())
                form.ShowDialog();
        }
    }
}
