// Stand-in for the ZensaZo backup COM object, which reads the catalogue of an .SAE export and
// restores its files. It reads the stand-ins' own .SAE layout (README.md): a "SAE" line, KEY=VALUE
// catalogue lines up to an empty line, then each file as "<relative path>\t<length>\n<bytes>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZensaZo
{
    public enum RestoreFlags
    {
        RESTOREFLAGS_NONE = 0,
    }

    /// <summary>
    /// One catalogue value: DA, MA, MI and TY are shorts, the others strings.
    /// </summary>
    public class Parameter
    {
        public Parameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class Parameters
    {
        private readonly Dictionary<string, Parameter> _items = new Dictionary<string, Parameter>();

        public Parameter Item(string key)
        {
            Parameter parameter;
            if (!_items.TryGetValue(key, out parameter))
            {
                throw new KeyNotFoundException(string.Format("The catalogue has no value {0}.", key));
            }
            return parameter;
        }

        internal void Set(string key, string text)
        {
            object value = text;
            if (key == "DA" || key == "MA" || key == "MI" || key == "TY")
            {
                value = short.Parse(text);
            }
            _items[key] = new Parameter(key, value);
        }

        internal void Clear()
        {
            _items.Clear();
        }
    }

    public class Backup
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public Backup()
        {
            Parameters = new Parameters();
            Paths = new List<string>();
        }

        public event _IBackupEvents_SetProgressEventHandler SetProgress;

        public event _IBackupEvents_SetProgressTextEventHandler SetProgressText;

        public Parameters Parameters { get; private set; }

        /// <summary>
        /// Restore writes into the first path.
        /// </summary>
        public List<string> Paths { get; private set; }

        public void RetrieveCatalogue(string saePath)
        {
            Parameters.Clear();
            using (var stream = File.OpenRead(saePath))
            {
                foreach (string line in ReadCatalogue(stream))
                {
                    int equals = line.IndexOf('=');
                    Parameters.Set(line.Substring(0, equals), line.Substring(equals + 1));
                }
            }
        }

        public void Restore(string saePath, RestoreFlags flags)
        {
            using (var stream = File.OpenRead(saePath))
            {
                ReadCatalogue(stream);
                var files = new List<KeyValuePair<string, long>>();
                long dataStart = stream.Position;
                // A first pass counts the files so that progress has its maximum.
                for (string header = ReadLine(stream); header != null; header = ReadLine(stream))
                {
                    string[] parts = header.Split('\t');
                    long length = long.Parse(parts[1]);
                    files.Add(new KeyValuePair<string, long>(parts[0], length));
                    stream.Seek(length, SeekOrigin.Current);
                }
                stream.Position = dataStart;
                for (int i = 0; i < files.Count; i++)
                {
                    ReadLine(stream);
                    SetProgressText?.Invoke(string.Format("Restoring {0}", files[i].Key));
                    string target = Path.Combine(Paths[0], files[i].Key.Replace('\\', '/'));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    var bytes = new byte[files[i].Value];
                    if (stream.Read(bytes, 0, bytes.Length) != bytes.Length)
                    {
                        throw new InvalidDataException(string.Format("{0} ends inside {1}.", saePath, files[i].Key));
                    }
                    File.WriteAllBytes(target, bytes);
                    SetProgress?.Invoke(files.Count, i + 1);
                }
            }
        }

        /// <summary>
        /// Reads the catalogue lines and leaves the stream at the first packed file.
        /// </summary>
        private static List<string> ReadCatalogue(Stream stream)
        {
            if (ReadLine(stream) != "SAE")
            {
                throw new InvalidDataException("The file is not an .SAE export.");
            }
            var lines = new List<string>();
            for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
            {
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// One Latin-1 line without its "\n", or null at the end of the stream.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) != -1 && b != '\n')
            {
                bytes.Add((byte)b);
            }
            return b == -1 && bytes.Count == 0 ? null : Latin1.GetString(bytes.ToArray());
        }
    }
}
