/*
 * A command whose Run hands control to ProgramStart.Start with an empty argument.
 */
using ICSharpCode.Core;
using JsmxApp;

namespace JsmxAppClient
{
    public class JsmxAppClientCommand : AbstractCommand
    {
        public override void Run()
        {
            ProgramStart.Start("");
        }
    }
}
