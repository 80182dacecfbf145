/*
 * Runs the main form's message loop until that form closes.
 */
namespace BestBusinessApp;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new frmMain());
    }
}
