// The scripting host's part: creates the object as a script's CreateObject("Torlalor.VALLAREL")
// would, then runs one call a line from standard input, e.g.
//   ReadParameter SYS_EngineSpeed
//   WriteAddress 0x1000 "01 02 0A"
// and prints "Name -> returned" followed by " outName=outValue" for each out parameter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace CSHScript
{
    internal static class Program
    {
        private static void Main()
        {
            // Searches every type in the assembly that declares ICSH for one whose ProgId
            // attribute reads "Torlalor.VALLAREL"; types without the attribute give null through
            // ?. and are skipped, and First throws InvalidOperationException if no type matches.
            Type type = typeof(VALLAREL.ICSH).Assembly.GetTypes()
                .First(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == "Torlalor.VALLAREL");
            object csh = Activator.CreateInstance(type);

            string line;
            // ReadLine gives null at the end of standard input, which is the only way the loop
            // ends.
            while ((line = Console.ReadLine()) != null)
            {
                List<string> words = Split(line);
                if (words.Count == 0)
                    continue;
                // The lookup is case-sensitive and covers public methods only.
                MethodInfo method = type.GetMethod(words[0]);
                if (method == null)
                {
                    Console.WriteLine(words[0] + ": no such method");
                    continue;
                }
                ParameterInfo[] parameters = method.GetParameters();
                object[] arguments = new object[parameters.Length];
                // Words after the method name fill the non-out parameters in declaration order,
                // and words left over are ignored; out parameters take no word and stay null until
                // the call.
                int next = 1;
                foreach (ParameterInfo parameter in parameters.Where(p => !p.IsOut))
                {
                    // Convert.ChangeType turns the text into the parameter's type, so "5" for a
                    // uint gives 5u. A parameter left without a word takes its declared default,
                    // or DBNull.Value where it declares none.
                    arguments[parameter.Position] = next < words.Count
                        ? Convert.ChangeType(words[next++], parameter.ParameterType)
                        : parameter.DefaultValue;
                }
                // Invoke copies the out values back into the arguments array, and the loop below
                // prints them from there.
                object returned = method.Invoke(csh, arguments);
                StringBuilder output = new StringBuilder(method.Name + " -> " + returned);
                foreach (ParameterInfo parameter in parameters.Where(p => p.IsOut))
                    output.Append(" " + parameter.Name + "=" + arguments[parameter.Position]);
                Console.WriteLine(output);
            }
        }

        // Words are separated by spaces; a quoted word may hold spaces.
        private static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line)
            {
                // A quote is dropped but still opens a word, so "" yields an empty word, and x"y
                // z"w yields the single word xy zw.
                if (c == '"')
                {
                    quoted = !quoted;
                    word = word ?? new StringBuilder();
                }
                else if (c == ' ' && !quoted)
                {
                    // When a space follows a space, word is already null, so no empty word is
                    // added.
                    if (word != null)
                        words.Add(word.ToString());
                    word = null;
                }
                else
                {
                    word = (word ?? new StringBuilder()).Append(c);
                }
            }
            // A quote left open still ends as a word.
            if (word != null)
                words.Add(word.ToString());
            return words;
        }
    }
}
