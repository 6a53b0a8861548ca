using System.Collections.Generic;
using System.IO;
using DalsaBex.DML;
using Newtonsoft.Json;

namespace DalsaBex.DAL
{
    /// <summary>
    /// Any object as a JSON file. Each object keeps its own type (a WeePit stays a WeePit), and
    /// loading replaces what the constructors prefilled.
    /// </summary>
    public static class JSONFILE<T>
    {
        private static JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            Formatting = Formatting.Indented,
        };

        /// <summary>
        /// False, leaving obj as it was, when the file is missing or unreadable.
        /// </summary>
        public static bool load(string file, ref T obj)
        {
            try
            {
                T read = JsonConvert.DeserializeObject<T>(File.ReadAllText(file), settings);
                if (read == null) return false;
                obj = read;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads name + extension from the application's JSON folder.
        /// </summary>
        public static bool load(string name, ref T obj, string extension)
        {
            return load(Path.Combine(AppDataPath.JSON, name + extension), ref obj);
        }

        /// <summary>
        /// Throws when the file cannot be written.
        /// </summary>
        public static bool save(string file, T obj)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllText(file, JsonConvert.SerializeObject(obj, typeof(T), settings));
            return true;
        }
    }

    /// <summary>
    /// The cache of the tags seen: one file per tag, named by its id, in the JSON folder.
    /// </summary>
    public static class JSONLOGGER
    {
        private static string file(Logger logger)
        {
            return Path.Combine(AppDataPath.JSON, logger.Id.ToString("X16") + ".json");
        }

        public static bool load(ref Logger logger)
        {
            return JSONFILE<Logger>.load(file(logger), ref logger);
        }

        public static void save(Logger logger)
        {
            JSONFILE<Logger>.save(file(logger), logger);
        }

        public static void delete(Logger logger)
        {
            if (File.Exists(file(logger))) File.Delete(file(logger));
        }
    }

    /// <summary>
    /// The production record: every calibrated tag, in ProductionCalibration.json in the
    /// production folder. GetID gives the next free PIT-tag index of the last folder loaded.
    /// </summary>
    public static class JSONPROD
    {
        private const string FileName = "ProductionCalibration.json";
        private const ulong PitTagPrefix = 0x800A1F0800000000;

        private static List<ProductCalibration> records = new List<ProductCalibration>();

        /// <summary>
        /// Appends the record to the folder's file; throws when it cannot be written.
        /// </summary>
        public static void Save(string path, ProductCalibration calibration)
        {
            Load(path);
            records.Add(calibration);
            JSONFILE<List<ProductCalibration>>.save(Path.Combine(path, FileName), records);
        }

        /// <summary>
        /// A missing folder or file gives no records.
        /// </summary>
        public static void Load(string path)
        {
            List<ProductCalibration> read = new List<ProductCalibration>();
            JSONFILE<List<ProductCalibration>>.load(Path.Combine(path, FileName), ref read);
            records = read;
        }

        /// <summary>
        /// One past the highest index recorded under the PIT-tag prefix, 0 when there is none.
        /// </summary>
        public static ulong GetID()
        {
            ulong next = 0;
            foreach (ProductCalibration record in records)
            {
                ulong id;
                if (ulong.TryParse(record.Id, System.Globalization.NumberStyles.HexNumber, null, out id) && id >= PitTagPrefix)
                    next = System.Math.Max(next, id - PitTagPrefix + 1);
            }
            return next;
        }
    }
}
