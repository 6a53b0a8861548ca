/*
 * Holds the user's preferences: display language, the units for temperature, pressure,
 * acceleration, speed and light, plus a default folder, a date format, a calibration folder and
 * two flags. Each enum choice can be read and written through an internal enum property or through
 * public boolean properties, one per choice. Setting a boolean to true selects that choice, and
 * setting it to false does nothing, which suits radio-button style binding. Construction fills in
 * defaults, the copy constructor and Copy duplicate another instance, and Compare checks the
 * stored settings one by one. Static members read version and company details from the executing
 * assembly.
 */
using System;
using System.IO;
using System.Globalization;


namespace DalsaBex.User
{
  using DML;
  using DML.Measures;

  /// <summary>
  /// Only one language is active at a time. The English, French, Spanish and Portugues booleans
  /// each test whether their member is the one stored in language.
  /// </summary>
  internal enum eLanguage { English, French, Spanish, Portugues }

  public class Options
  {
    /// <summary>
    /// Only the four language boolean setters assign this culture. Assigning Language directly
    /// leaves it unchanged.
    /// </summary>
    CultureInfo cultureLanguage;

    DML.Measures.Options.eTemperature temperature;
    DML.Measures.Options.ePressure pressure;
    DML.Measures.Options.eAccelerometer accelerometer;
    DML.Measures.Options.eSpeed speed;
    DML.Measures.Options.eLight light;
    eLanguage language;
    string defaultPath, dateFormat;
    /// <summary>
    /// Set once when the object is constructed, to the folder of the entry assembly. defaultValues
    /// does not reset it, so it survives a return to defaults.
    /// </summary>
    string productionCalibPath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

    bool autoMission;
    bool unlock;
    /// <summary>
    /// Goes through the English property rather than the field, so the culture is also set to "en".
    /// Every other setting is assigned directly.
    /// </summary>
    void defaultValues()
    {
      English = true;
      Temperature = DML.Measures.Options.eTemperature.Celcius;
      Pressure = DML.Measures.Options.ePressure.Psi;
      Accelerometer = DML.Measures.Options.eAccelerometer.MeterS2;
      Speed = DML.Measures.Options.eSpeed.MeterS;
      Light = DML.Measures.Options.eLight.Lumen;
      AutoMission = false;
      DefaultPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
      // Two-digit year, 12-hour clock and an AM/PM designator, so a time of 14:05:09 is shown as
      // 02:05:09 PM.
      DateFormat = "yy-MM-dd hh:mm:ss tt";
      unlock = false;
    }


    /// <summary>
    /// Each read builds a new measures object from the five current units, so later unit changes do
    /// not reach an instance that was already returned. MeasureOptions below builds the same
    /// object.
    /// </summary>
    public DML.Measures.Options Option { get { return new DML.Measures.Options(temperature, pressure, accelerometer, speed, light); } }

    public string ProductionCalibPath
    {
      get => productionCalibPath;
      set => productionCalibPath = value;
    }

    
    internal DML.Measures.Options.eTemperature Temperature { get => temperature; set => temperature = value; }
    internal DML.Measures.Options.ePressure Pressure { get => pressure; set => pressure = value; }
    internal DML.Measures.Options.eAccelerometer Accelerometer { get => accelerometer; set => accelerometer = value; }
    internal DML.Measures.Options.eSpeed Speed { get => speed; set => speed = value; }
    internal DML.Measures.Options.eLight Light { get => light; set => light = value; }
    internal eLanguage Language { get => language; set => language = value; }
    public bool AutoMission { get => autoMission; set => autoMission = value; }

    public Options()
    {  defaultValues(); }

    /// <summary>
    /// A null source falls back to defaults. The calibration folder has already been set by its
    /// field initializer before this body runs.
    /// </summary>
    public Options(Options copy)
    {
      if (copy == null)
        defaultValues();
      else
        Copy(copy);
    }

    /// <summary>
    /// The culture field is not compared. Since Language is compared, the four language booleans
    /// always agree whenever this returns true.
    /// </summary>
    public bool Compare(Options other)
    {
      if (other == null) return false;
      return 
        Language == other.Language &&
        Temperature == other.Temperature &&
        Pressure == other.Pressure &&
        Accelerometer == other.Accelerometer &&
        Speed == other.Speed &&
        Light == other.Light &&
        AutoMission == other.AutoMission &&
        DefaultPath == other.DefaultPath &&
        DateFormat == other.DateFormat &&
        Unlock == other.Unlock && 
        ProductionCalibPath == other.ProductionCalibPath;
    }

    /// <summary>
    /// A null source leaves this instance unchanged.
    /// </summary>
    public void Copy(Options copy)
    {
      if (copy == null)
        return;

      // The four language assignments run in order, but only the one that is true in the source
      // does anything. It also sets the matching culture. The direct Language assignment that
      // follows then stores the same value.
      English = copy.English;
      French = copy.French;
      Spanish = copy.Spanish;
      Portugues = copy.Portugues;
      Language = copy.Language;
      Temperature = copy.Temperature;
      Pressure = copy.Pressure;
      Accelerometer = copy.Accelerometer;
      Speed = copy.Speed;
      Light = copy.Light;
      AutoMission = copy.AutoMission;
      DefaultPath = copy.DefaultPath;
      DateFormat = copy.DateFormat;
      Unlock = copy.Unlock;
      ProductionCalibPath = copy.ProductionCalibPath;
    }
    /// <summary>
    /// Setting this to false does not clear English. To change the language, set another language's
    /// property to true, which overwrites the single stored value.
    /// </summary>
    public bool English
    {
      get => language == eLanguage.English;
      set
      {
        if (value)
        {
          cultureLanguage = CultureInfo.CreateSpecificCulture("en");
          Language = eLanguage.English;
        }
      }
    }

    public bool French
    {
      get => language == eLanguage.French;
      set
      {
        if (value)
        {
          cultureLanguage = CultureInfo.CreateSpecificCulture("fr");
          Language = eLanguage.French;
        }
      }
    }

    public bool Spanish
    {
      get => language == eLanguage.Spanish;
      set
      {
        if (value)
        {
          cultureLanguage = CultureInfo.CreateSpecificCulture("es");
          Language = eLanguage.Spanish;
        }
      }
    }

    public bool Portugues
    {
      get => language == eLanguage.Portugues;
      set
      {
        if (value)
        {
          cultureLanguage = CultureInfo.CreateSpecificCulture("pt");
          Language = eLanguage.Portugues;
        }
      }
    }

    /// <summary>
    /// Each unit group below follows the same pattern. The getter tests the stored enum, and a true
    /// assignment selects that unit, so at most one boolean in a group reads true.
    /// </summary>
    public bool Celcius { get => Temperature == DML.Measures.Options.eTemperature.Celcius; set { if (value) Temperature = DML.Measures.Options.eTemperature.Celcius; } }
    public bool Farenheit { get => Temperature == DML.Measures.Options.eTemperature.Farenheit; set { if (value) Temperature = DML.Measures.Options.eTemperature.Farenheit; } }
    public bool Kelvin { get => Temperature == DML.Measures.Options.eTemperature.Kelvin; set { if (value) Temperature = DML.Measures.Options.eTemperature.Kelvin; } }

    public bool Psi { get => Pressure == DML.Measures.Options.ePressure.Psi; set { if (value) Pressure = DML.Measures.Options.ePressure.Psi; } }
    public bool kPa { get => Pressure == DML.Measures.Options.ePressure.kPa; set { if (value) Pressure = DML.Measures.Options.ePressure.kPa; } }
    public bool Bar { get => Pressure == DML.Measures.Options.ePressure.Bar; set { if (value) Pressure = DML.Measures.Options.ePressure.Bar; } }

    public bool MeterS2 { get => Accelerometer == DML.Measures.Options.eAccelerometer.MeterS2; set { if (value) Accelerometer = DML.Measures.Options.eAccelerometer.MeterS2; } }
    public bool FeetS2 { get => Accelerometer == DML.Measures.Options.eAccelerometer.FeetS2; set { if (value) Accelerometer = DML.Measures.Options.eAccelerometer.FeetS2; } }
    public bool G { get => Accelerometer == DML.Measures.Options.eAccelerometer.G; set { if (value) Accelerometer = DML.Measures.Options.eAccelerometer.G; } }
    public bool Gal { get => Accelerometer == DML.Measures.Options.eAccelerometer.Gal; set { if (value) Accelerometer = DML.Measures.Options.eAccelerometer.Gal; } }

    public bool MeterS { get => Speed == DML.Measures.Options.eSpeed.MeterS; set { if (value) Speed = DML.Measures.Options.eSpeed.MeterS; } }
    public bool FeetS { get => Speed == DML.Measures.Options.eSpeed.FeetS; set { if (value) Speed = DML.Measures.Options.eSpeed.FeetS; } }
    public bool KmH { get => Speed == DML.Measures.Options.eSpeed.KmH; set { if (value) Speed = DML.Measures.Options.eSpeed.KmH; } }
    public bool MpH { get => Speed == DML.Measures.Options.eSpeed.MpH; set { if (value) Speed = DML.Measures.Options.eSpeed.MpH; } }

    public bool Lumen { get => Light == DML.Measures.Options.eLight.Lumen; set { if (value) Light = DML.Measures.Options.eLight.Lumen; } }
    public bool Umol { get => Light == DML.Measures.Options.eLight.Umol; set { if (value) Light = DML.Measures.Options.eLight.Umol; } }
    /// <summary>
    /// This property selects the ADC member of the light enum, so its name differs from the value
    /// it stores.
    /// </summary>
    public bool Counts { get => Light == DML.Measures.Options.eLight.ADC; set { if (value) Light = DML.Measures.Options.eLight.ADC; } }
    
    public string DefaultPath { get => defaultPath; set => defaultPath = value; }
    public string DateFormat { get => dateFormat; set => dateFormat = value; }
    public DML.Measures.Options MeasureOptions { get => new DalsaBex.DML.Measures.Options(Temperature, Pressure, Accelerometer, Speed, Light); }

    public bool Unlock { get => unlock; set => unlock = value; }

    /// <summary>
    /// Read from the assembly name's version on every access. Revision, below, comes from the file
    /// version resource of the same assembly file.
    /// </summary>
    public static string Version { get => System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
    public static string Revision { get => System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion; }
    public static string CompanyName { get => ((System.Reflection.AssemblyCompanyAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCompanyAttribute))).Company; }
    public static string Copyrights { get => ((System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright; }
    public static string Email { get => "info@vendor.example"; }
  }
}
