/*
 * Turns each command-line argument into an integer, IP address or text value and prints the
 * value's type name, its model value and whether its clone equals it. From the second argument on,
 * it also prints whether the value's type matches the previous one. When both are int values, it
 * adds the sign of their comparison.
 */
using System;
using System.Net;
using PluginsCommonAccessLibrary.BaseValueTypes;

namespace PluginsCommonAccessLibrary.Example
{
    // 引数ごとに値型を作り、その振る舞いを表示する
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example VALUE [VALUE ...]  (integer, IP address or text)");
                // With no arguments it prints usage and exits with 1; a normal run returns 0.
                return 1;
            }

            // Null for the first argument, so comparisons start with the second.
            ITypableValue previous = null;
            foreach (var arg in args)
            {
                var value = Make(arg);
                var line = string.Format("{0} {1} clone-equals={2}",
                    value.GetType().Name, value.ModelValue, value.Clone().Equals(value));
                if (previous != null)
                {
                    line += " same-type=" + value.CompareType(previous);
                    // Math.Sign reduces CompareTo to -1, 0 or 1; for arguments "3 5", 5 is
                    // compared with 3, printing compare=1.
                    if (value is NumericValue<int> number && previous is NumericValue<int>)
                        line += " compare=" + Math.Sign(number.CompareTo(previous));
                }
                Console.WriteLine(line);
                previous = value;
            }
            return 0;
        }

        // 整数を先に試す (IPAddress.TryParse は "42" も受け付ける)
        static ITypableValue Make(string arg)
        {
            if (int.TryParse(arg, out var number))
                return new NumericValue<int>(number);
            if (IPAddress.TryParse(arg, out var address))
                return new IpValue(address);
            return new StringValue(arg);
        }
    }
}
