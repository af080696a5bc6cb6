/*
 * Event arguments carrying one command string, set at construction and exposed read-only through
 * QBCommand.
 */
using System;

namespace LeftNavigationPane.EcoBox
{
    public class IPDWidgetUserEvent : EventArgs
    {
        private string command;

        public string QBCommand
        {
            get {return this.command;}
        }

        public IPDWidgetUserEvent(string QBCommand)
        {
            command = QBCommand;
        }
    }
}
