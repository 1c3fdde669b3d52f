using System;

namespace Lantedex.Twitter
{
    /// <summary>
    /// The outcome of the device-information lookup: whether an exception occurred, and which.
    /// </summary>
    internal sealed class PluginDesigner : EventArgs
    {
        internal bool ExceptionOCurrido;
        internal Exception exception;

        internal PluginDesigner(bool exceptionOCurrido, Exception exception)
        {
            ExceptionOCurrido = exceptionOCurrido;
            this.exception = exception;
        }
    }
}
