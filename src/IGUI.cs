/*
 * Callbacks through which the engine and process runner send console output and download state to
 * the user interface.
 */
using System;

namespace DownloadToolGUI
{
    public interface IGUI
    {
        void ConsoleData(string text);
        void Invoke(Action action);
        void DownloadStopped();
        void DownloadPossible(bool possible);
        string[] GetBoolSettingsChecked();
    }
}
