using DataLayer;
using DataLayer.model;
using System.Data.SQLite;
using Xunit;

// The tests share one database, and under Mono the forms work best on one thread, so they run
// one at a time on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace Tests;

/// <summary>
/// Base of every test class: before any test touches the program, its database is pointed at a
/// new temporary folder (Mono's LocalApplicationData follows XDG_DATA_HOME), never the user's.
/// Test classes hold no field initializers, as those would run before this.
/// </summary>
public abstract class DbTest
{
    static DbTest()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "bba-tests-" + Guid.NewGuid()));
        new DataLayer.DBInitializer().InitDB();
    }

    /// <summary>
    /// Handles what earlier tests' forms left in the message queue, which could otherwise end the
    /// next modal loop at once.
    /// </summary>
    protected DbTest() => Application.DoEvents();

    protected static long Scalar(string sql)
    {
        using var conn = new SQLiteConnection("Data Source=" + DataLayer.Constants.MAIN_DB_FILE_FULL_PATH);
        conn.Open();
        using var cmd = new SQLiteCommand(sql, conn);
        return Convert.ToInt64(cmd.ExecuteScalar());
    }

    protected static T Find<T>(Control parent, string name) where T : Control
        => (T)parent.Controls.Find(name, true).Single();

    protected static void Click(Control parent, string name) => Find<Button>(parent, name).PerformClick();

    /// <summary>
    /// A modal dialog blocks its caller: this runs the action once the dialog is open (its loop
    /// runs the timer), then closes every modal form, as a user's Cancel would. Disposing the
    /// timer drops it where no dialog opened.
    /// </summary>
    protected static IDisposable WhileTheNextDialogIsOpen(Action<Form> action)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                action(dialog);
                dialog.Close();
            }
        };
        timer.Start();
        return timer;
    }

    protected static string Unique(string text) => text + " " + Guid.NewGuid();

    protected static Customer StoreCustomer()
    {
        var name = Unique("Customer");
        var repository = new CustomerRepository();
        repository.InsertCustomer(new Customer { NameAndAddress = name });
        return repository.LoadCustomers().Single(c => c.NameAndAddress == name);
    }

    protected static Product StoreProduct()
    {
        var name = Unique("Product");
        var repository = new ProductRepository();
        repository.Insert(new Product { Name = name, Price = 12.5m });
        return repository.Load().Single(p => p.Name == name);
    }

    /// <summary>
    /// Stores an invoice for the customer with one line for each product given.
    /// </summary>
    protected static Invoice StoreInvoice(Customer customer, params Product[] products)
    {
        var invoice = new Invoice
        {
            Customer = customer,
            InvoiceDate = DateTime.Today,
            Total = products.Sum(p => p.Price),
            LineItems = products.Select(p => new InvoiceLineItem
                { ProductId = p.Id, ProductName = p.Name, Rate = p.Price, Quantity = 1, Amount = p.Price }).ToList()
        };
        new InvoiceRepository().Insert(invoice);
        return invoice;
    }
}
