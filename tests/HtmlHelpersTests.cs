/*
 * Tests the HtmlHelper Pluralize extension with int and decimal numbers.
 */
using System.Web.Mvc;
using Pluralize.Mvc;
using Xunit;

public class HtmlHelpersTests
{
    private readonly HtmlHelper html = new HtmlHelper(new ViewContext(), new ViewPage());

    [Fact]
    public void PluralizesByInts()
    {
        Assert.Equal("3 logins in a row were", html.Pluralize("{0} {0:login}{0:(s) in a row} {0:was}", 3).ToString());
    }

    [Fact]
    public void PluralizesByDecimals()
    {
        // The expected text treats 1.0m as one, which keeps the singular, and 0.5m as plural,
        // which gives files and are.
        Assert.Equal("file was, files are", html.Pluralize("{0:file}(s) {0:was}, {1:file}(s) {1:is}", 1.0m, 0.5m).ToString());
    }
}
