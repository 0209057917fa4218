/*
 * Integration tests that call Show_Order.aspx over HTTP on a running site and check its answers
 * against the shop database. Scalar seeds or reads rows directly, and fresh GUIDs tag each test's
 * rows so the assertions ignore data already in the tables.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Npgsql;
using Xunit;

// Drives Show_Order.aspx on the running site (start.sh) and reads or seeds its database.
public class Show_Order_Tests
{
    const string Site = "http://127.0.0.1:8080/Show_Order.aspx";
    const string Db = "Host=127.0.0.1;Database=shop;Username=shop;Password=shop";
    static readonly HttpClient Http = new HttpClient();

    /// <summary>
    /// Opens a new connection for each call and returns the first column of the first row, such as
    /// an id from a returning clause or a count.
    /// </summary>
    static object Scalar(string sql, params (string, object)[] args)
    {
        using var conn = new NpgsqlConnection(Db);
        conn.Open();
        using var cmd = new NpgsqlCommand(sql, conn);
        foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
        return cmd.ExecuteScalar();
    }

    [Fact]
    public async Task List_answers_every_order_with_its_fields()
    {
        string tag = Guid.NewGuid().ToString();
        const string insert = "insert into orders (shap, mati, length, width, radio, colu, price, fee, num, totl) values (@shap, @mati, @length, @width, @radio, @colu, @price, @fee, @num, @totl) returning orderID";
        // The returning clause makes Scalar yield the new orderID, which the list assertions
        // compare against.
        var first = (int)Scalar(insert, ("shap", "rectangle"), ("mati", tag), ("length", 3), ("width", 4), ("radio", 0), ("colu", 1), ("price", "12.5"), ("fee", "2"), ("num", 5), ("totl", "64.5"));
        var second = (int)Scalar(insert, ("shap", "circular"), ("mati", tag), ("length", 0), ("width", 0), ("radio", 7), ("colu", 2), ("price", "3"), ("fee", "1"), ("num", 2), ("totl", "8"));

        // Keeps only this run's two orders, because the shared orders table may hold other rows.
        var orders = JsonDocument.Parse(await Http.GetStringAsync(Site + "?parm=List")).RootElement.EnumerateArray()
            .Where(o => o.GetProperty("mati").GetString() == tag).ToList();

        Assert.Equal(2, orders.Count);
        // Expects first before second, which the ascending orderID sort gives when the second
        // insert receives the larger id.
        Assert.Equal(new[] { first, second }, orders.Select(o => o.GetProperty("orderID").GetInt32()));
        // Comparing raw text also fixes property order and JSON types: for example, length 3 is an
        // unquoted number while price "12.5" stays a quoted string.
        Assert.Equal("{\"orderID\":" + first + ",\"shap\":\"rectangle\",\"mati\":\"" + tag + "\",\"length\":3,\"width\":4,\"radio\":0,\"colu\":1,\"price\":\"12.5\",\"fee\":\"2\",\"num\":5,\"totl\":\"64.5\"}", orders[0].GetRawText());
        Assert.Equal("{\"orderID\":" + second + ",\"shap\":\"circular\",\"mati\":\"" + tag + "\",\"length\":0,\"width\":0,\"radio\":7,\"colu\":2,\"price\":\"3\",\"fee\":\"1\",\"num\":2,\"totl\":\"8\"}", orders[1].GetRawText());
    }

    [Fact]
    public async Task User_stores_the_customer_and_answers_the_rows_inserted()
    {
        string email = Guid.NewGuid() + "@example.com";
        // Uses unquoted keys and single quotes, and a unique email that lets the row be found
        // again.
        string str = "{userName:'Li Lei',userAddress:'1 Main St',userPhone:'555-0100',userEmail:'" + email + "'}";

        // Escaping keeps the braces, quotes, spaces and @ intact in the query string.
        string answer = await Http.GetStringAsync(Site + "?parm=user&str=" + Uri.EscapeDataString(str));

        // Expects this exact text, unquoted key included, where 1 is the row count reported for
        // the insert.
        Assert.Equal("{totalPorperty:1}", answer);
        Assert.Equal("Li Lei|1 Main St|555-0100", Scalar("select userName || '|' || userAddress || '|' || userPhone from users where userEmail = @email", ("email", email)));
    }

    [Fact]
    public async Task User_with_an_empty_str_answers_nothing_and_stores_nothing()
    {
        // count(*) returns bigint, hence the cast to long.
        var before = (long)Scalar("select count(*) from users");

        string answer = await Http.GetStringAsync(Site + "?parm=user&str=");

        // An empty str must produce an empty body and leave the users count unchanged.
        Assert.Equal("", answer);
        Assert.Equal(before, (long)Scalar("select count(*) from users"));
    }

    [Fact]
    public async Task Without_parm_answers_nothing()
    {
        Assert.Equal("", await Http.GetStringAsync(Site));
    }
}
