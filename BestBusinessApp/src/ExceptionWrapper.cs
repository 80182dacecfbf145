namespace BestBusinessApp
{
    /// <summary>
    /// These are used as message-box captions.
    /// </summary>
    static class Constants
    {
        public static string ERR_CANNOT_SAVE = "Unable to save";
        public static string ERR_CANNOT_DELETE = "Unable to delete";
    }

    class ExceptionWrapper
    {

        /// <summary>
        /// Runs the action and shows any exception in a message box instead of letting it
        /// propagate. Callers carry on after it returns whether or not the action succeeded.
        /// </summary>
        public static void ErrorHandler(string msgBoxCaption, Action funcToRun, string fKeyMsg = "Cannot delete this record when associated invoices exist.")
        {
            try
            {
                funcToRun(); // any function can be passed and executed as it if was just a line of code here.
            }
            catch (Exception ex)
            {
                string errMsg = "";

                // you can implement more exception wrapers here.
                if (ex.Message.Contains("FOREIGN KEY"))
                {
                    // The default text talks about invoices, so callers deleting other records
                    // pass their own.
                    errMsg = fKeyMsg;
                }
                else
                    errMsg = ex.Message + System.Environment.NewLine + ex.StackTrace;

                MessageBox.Show(errMsg, msgBoxCaption);
            }

        }
    }
}
