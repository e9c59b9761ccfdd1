/*
 * Finds every concrete subclass of Parser in Parser's own assembly, selects the one whose class
 * name equals the first argument, then prints its three descriptions and the parsed result for
 * each remaining argument. With no arguments or no matching name, it prints usage and the rule
 * names and returns 1.
 */
#region

using System;
using System.Linq;

#endregion

namespace PrintControl.CardIdParser
{
    /// <summary>
    /// Runs the rule named by its class name on each card number given, as a caller would.
    /// </summary>
    public class Program
    {
        public static Int32 Main(String[] args)
        {
            // Ordinal sorting keeps the printed list in the same order under any culture.
            var rules = typeof(Parser).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(Parser).IsAssignableFrom(t))
                .OrderBy(t => t.Name, StringComparer.Ordinal)
                .ToArray();
            // The match is exact and case-sensitive, so "tohex" finds nothing.
            var rule = args.Length == 0 ? null : rules.FirstOrDefault(t => t.Name == args[0]);
            if (rule == null)
            {
                Console.WriteLine("Usage: dotnet run --project example -- RULE CARD_NUMBER...");
                foreach (var type in rules)
                {
                    Console.WriteLine(type.Name);
                }
                return 1;
            }

            // A rule without a public parameterless constructor throws here.
            var parser = (Parser)Activator.CreateInstance(rule);
            Console.WriteLine(parser.Description);
            Console.WriteLine(parser.DescriptionCn);
            Console.WriteLine(parser.DescriptionTw);
            for (var i = 1; i < args.Length; i++)
            {
                // Non-numeric input throws and ends the run, after the lines for the earlier cards
                // have been printed.
                var cardId = Int64.Parse(args[i]);
                Console.WriteLine("{0} -> {1}", cardId, parser.ParseCardId(cardId));
            }
            return 0;
        }
    }
}
