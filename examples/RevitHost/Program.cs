/*
 * Runs the sort command without Revit: each non-blank model line becomes one element, all are
 * selected, the command is executed once, and the result and every element's Mark are printed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ValtaLia.Revit.SortMark.Commands;

namespace RevitHost
{
    /// <summary>
    /// Does Revit's part: opens a model file (one element a line, "x y z" of its location point),
    /// selects every element and runs the Sort Elements command as Revit runs it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly one argument, the model file path, is accepted; anything else exits with
            // code 2.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: RevitHost.exe MODEL_FILE");
                return 2;
            }

            var doc = new Document();
            var elements = new List<Element>();
            foreach (var line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0))
            {
                // A null separator splits on any whitespace and the invariant culture reads a dot
                // as the decimal point, so "1.5  2 0" gives (1.5, 2, 0); fewer than three numbers
                // throws.
                var xyz = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                // Document.Add numbers the elements 1, 2, 3 in file order, and that Id is what
                // gets printed below.
                elements.Add(doc.Add(new Element { Location = new LocationPoint(new XYZ(xyz[0], xyz[1], xyz[2])) }));
            }
            var uiDocument = new UIDocument(doc);
            uiDocument.Selection.SetElementIds(elements.Select(e => e.Id).ToList());

            string message = "";
            IExternalCommand command = new cSortElements();
            var result = command.Execute(new ExternalCommandData { Application = new UIApplication(uiDocument) }, ref message, new ElementSet());

            Console.WriteLine("Result: " + result);
            foreach (var element in elements)
            {
                // A Mark the command never set prints as (none).
                Console.WriteLine("Element " + element.Id + ": Mark = " + (element.LookupParameter("Mark").AsString() ?? "(none)"));
            }
            // Returns 0 even when the command failed or was cancelled; only the printed Result
            // tells them apart.
            return 0;
        }
    }
}
