namespace TaldaRa
{
    /// <summary>
    /// Event arguments that carry one text message to handlers.
    /// </summary>
    public class MessageEventArgs : System.EventArgs
    {
        public string Message;
        public MessageEventArgs(string message)
        {
            // The message is stored as given, including null.
            this.Message = message;
        }
    }
}
