/*
 * Holds the text command vocabulary for the tags as shared Commands instances, plus the two
 * helpers that add the prefixes. A Commands instance renders itself through Paramnize and, when
 * tokenized, through Tokenize. A stored command then appends its token to the static
 * Commands.Validation, which builds up until Commands.ClearValidation is called. Each field is one
 * shared instance, so a parameter set on it stays set, and every later user sees it until it is
 * set again.
 */
using System;

namespace DalsaBex.DML
{
    /// <summary>
    /// Text command set for the devices; commands are prefixed with TOKEN and parameters with
    /// PARAM.
    /// </summary>
    static public class WeeTagTranslator
    {
        /// <summary>
        /// These are plain mutable statics read on every call, so changing one alters all later
        /// command text, including what is added to Validation.
        /// </summary>
        static public String TOKEN = "~";
        static public String PARAM = ":";
        /// <summary>
        /// Separates several commands sent together in one message.
        /// </summary>
        static public String MULTI_CMD_TOKEN = "|";

        /// <summary>
        /// The boolean tells whether the command is a setting the tag stores in its pages, such as
        /// samplerate; lifecycle, download and real-time commands are not stored.
        /// </summary>
        static public DML.Protocols.Commands NEW = new DML.Protocols.Commands("new", false);
        /// <summary>
        /// The lifecycle commands are not stored, so tokenizing them never adds to Validation.
        /// </summary>
        static public DML.Protocols.Commands START = new DML.Protocols.Commands("start", false);
        static public DML.Protocols.Commands STOP = new DML.Protocols.Commands("stop", false);
        static public DML.Protocols.Commands CLEAR = new DML.Protocols.Commands("clear", false);
        static public DML.Protocols.Commands SAVE = new DML.Protocols.Commands("save", false);
        /// <summary>
        /// The stored commands append their token to Validation on every tokenized rendering, so
        /// rendering one twice before ClearValidation puts it in twice.
        /// </summary>
        static public DML.Protocols.Commands INITSTAMP = new DML.Protocols.Commands("initstamp", true);
        static public DML.Protocols.Commands LAUNCHSTAMP = new DML.Protocols.Commands("launchstamp", true);
        /// <summary>
        /// An int parameter renders as uppercase hex, e.g. SetParameter(600) makes ToString(true)
        /// give "~samplerate:258".
        /// </summary>
        static public DML.Protocols.Commands SAMPLERATE = new DML.Protocols.Commands("samplerate", true);
        static public DML.Protocols.Commands ROLLOVER = new DML.Protocols.Commands("rollover", true);
        static public DML.Protocols.Commands MEMO = new DML.Protocols.Commands("memo", true);
        static public DML.Protocols.Commands MEMO_ADD = new DML.Protocols.Commands("memo_add", true);
        /// <summary>
        /// A double parameter uses round-trip format in the invariant culture, e.g. 1.5 gives
        /// "~calib:1.5" whatever the machine's decimal separator.
        /// </summary>
        static public DML.Protocols.Commands CALIB = new DML.Protocols.Commands("calib", true);

        /// <summary>
        /// Download requests for flash, RAM, calibration, mission and parameter data; none takes a
        /// parameter.
        /// </summary>
        static public DML.Protocols.Commands DOWNLOAD_FLASH = new DML.Protocols.Commands("dwnld_f", false);
        /// <summary>
        /// None of the download requests is stored, so none of them adds to Validation.
        /// </summary>
        static public DML.Protocols.Commands DOWNLOAD_RAM = new DML.Protocols.Commands("dwnld_r", false);
        static public DML.Protocols.Commands DOWNLOAD_CALIBRATION = new DML.Protocols.Commands("dwnld_c", false);
        static public DML.Protocols.Commands DOWNLOAD_MISSION = new DML.Protocols.Commands("dwnld_m", false);
        static public DML.Protocols.Commands DOWNLOAD_PARAMETERS = new DML.Protocols.Commands("dwnld_p", false);

        static public DML.Protocols.Commands WEEID = new DML.Protocols.Commands("weeid", false);

        /// <summary>
        /// PIT tag identifier and checksum are both sent with a value.
        /// </summary>
        static public DML.Protocols.Commands PITTAG_ID = new DML.Protocols.Commands("pittag_id", true);
        /// <summary>
        /// A ushort renders in hex without leading zeros, e.g. a CRC of 0x0A2B from
        /// PitStop.CalculateCRC gives "~pittag_crc:A2B".
        /// </summary>
        static public DML.Protocols.Commands PITTAG_CRC = new DML.Protocols.Commands("pittag_crc", true);

        /// <summary>
        /// Sensor enable and configuration commands; each takes a value.
        /// </summary>
        static public DML.Protocols.Commands NTC33K = new DML.Protocols.Commands("ntc33k", true);
        /// <summary>
        /// Sensor settings are stored, so the tokens sent for them become part of the text that
        /// Validation expects on read-back.
        /// </summary>
        static public DML.Protocols.Commands P1602 = new DML.Protocols.Commands("p1602", true);
        static public DML.Protocols.Commands SI7051 = new DML.Protocols.Commands("si7051", true);
        static public DML.Protocols.Commands SI7051_RES = new DML.Protocols.Commands("si7051_res", true);
        static public DML.Protocols.Commands MS5803 = new DML.Protocols.Commands("ms5803", true);
        static public DML.Protocols.Commands MS5803_RES = new DML.Protocols.Commands("ms5803_res", true);
        static public DML.Protocols.Commands MS5803_TEMP = new DML.Protocols.Commands("ms5803_temp", true);
        static public DML.Protocols.Commands MS5803_PRES = new DML.Protocols.Commands("ms5803_pres", true);
        static public DML.Protocols.Commands APDS9250 = new DML.Protocols.Commands("apds9250", true);
        static public DML.Protocols.Commands APDS9250_RES = new DML.Protocols.Commands("apds9250_res", true);
        static public DML.Protocols.Commands APDS9250_RATE = new DML.Protocols.Commands("apds9250_rate", true);
        static public DML.Protocols.Commands APDS9250_GAIN = new DML.Protocols.Commands("apds9250_gain", true);
        static public DML.Protocols.Commands APDS9250_IR = new DML.Protocols.Commands("apds9250_ir", true);
        static public DML.Protocols.Commands APDS9250_R = new DML.Protocols.Commands("apds9250_red", true);
        static public DML.Protocols.Commands APDS9250_G = new DML.Protocols.Commands("apds9250_green", true);
        static public DML.Protocols.Commands APDS9250_B = new DML.Protocols.Commands("apds9250_blue", true);
        static public DML.Protocols.Commands APDS9250_ALS = new DML.Protocols.Commands("apds9250_als", true);
        static public DML.Protocols.Commands ADXL362 = new DML.Protocols.Commands("adxl362", true);
        static public DML.Protocols.Commands ADXL362_ODR = new DML.Protocols.Commands("adxl362_odr", true);
        static public DML.Protocols.Commands ADXL362_RANGE = new DML.Protocols.Commands("adxl362_range", true);
        static public DML.Protocols.Commands ADXL362_OPERATION = new DML.Protocols.Commands("adxl362_operation", true);
        static public DML.Protocols.Commands ADXL362_RES = new DML.Protocols.Commands("adxl362_res", true);
        static public DML.Protocols.Commands ADXL362_NOISE = new DML.Protocols.Commands("adxl362_noise", true);
        static public DML.Protocols.Commands ADXL362_BW = new DML.Protocols.Commands("adxl362_bw", true);
        static public DML.Protocols.Commands ADXL362_ACTTHR = new DML.Protocols.Commands("adxl362_actthr", true);


        // COMMAND TO ASK VALUE IN REALTIME
        static public DML.Protocols.Commands RT_SI7051 = new DML.Protocols.Commands("rt_si7051", false);
        /// <summary>
        /// Real-time reads take no parameter, unlike the matching configuration commands.
        /// </summary>
        static public DML.Protocols.Commands RT_MS5803 = new DML.Protocols.Commands("rt_ms5803", false);
        /// <summary>
        /// The real-time reads are not stored, so querying a channel leaves Validation unchanged.
        /// </summary>
        static public DML.Protocols.Commands RT_APDS9250_GAIN = new DML.Protocols.Commands("rt_apds9250_gain", false);
        static public DML.Protocols.Commands RT_APDS9250_IR = new DML.Protocols.Commands("rt_apds9250_ir", false);
        static public DML.Protocols.Commands RT_APDS9250_R = new DML.Protocols.Commands("rt_apds9250_red", false);
        static public DML.Protocols.Commands RT_APDS9250_G = new DML.Protocols.Commands("rt_apds9250_green", false);
        static public DML.Protocols.Commands RT_APDS9250_B = new DML.Protocols.Commands("rt_apds9250_blue", false);
        static public DML.Protocols.Commands RT_APDS9250_ALS = new DML.Protocols.Commands("rt_apds9250_als", false);

        /// <summary>
        /// Prefixes a command with "~", e.g. "start" becomes "~start".
        /// </summary>
        static public String Tokenize(String cmd)
        {
            // This does plain concatenation with no checks: a null cmd yields just "~", and an
            // already tokenized command gets a second prefix.
            return TOKEN + cmd;
        }

        /// <summary>
        /// Prefixes a value with ":", e.g. "10" becomes ":10".
        /// </summary>
        static public String Paramnize(String value)
        {
            // Commands calls this only when its parameter is not null, so a command without a
            // parameter carries no ":" at all.
            return PARAM + value;
        }
    }
}
