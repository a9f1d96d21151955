/*
 * Prints the first command-line argument pluralized through HtmlHelper, parsing the remaining
 * arguments as int numbers.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Pluralize.Mvc;

class Program
{
    static void Main(string[] args)
    {
        var html = new HtmlHelper(new ViewContext(), new ViewPage());
        Console.WriteLine(html.Pluralize(args[0], args.Skip(1).Select(int.Parse).ToArray()));
    }
}
