/*
 * Command that starts the auto-start service when it is run.
 */
using ICSharpCode.Core;

namespace WDAutoStartManage
{
    class WDAutoStartCommand : AbstractCommand
    {
        public override void Run()
        {
            WDAutoStartCenter.StartWDAutoService();
        }
    }
}
