/*
 * Tests of model classes without a device: calibration polynomials and the command tokens that
 * carry them to a tag, command rendering and the Commands.Validation record, the PIT tag CRC and
 * the unit options. Commands.Validation is static, so tests that check it clear it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalsaBex.DML;
using DalsaBex.DML.Calibrations;
using DalsaBex.DML.Measures;
using DalsaBex.DML.Protocols;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalsaBex.Tests
{
    public class ModelTests
    {
        [Fact]
        public void FittedPolynomialSentToTheTagAndReadBackGivesTheReferences()
        {
            // The three points are not on one line: the slopes are 10.5 / 1000 and 20.5 / 1500.
            // Reading all three back exactly therefore needs a curve through every point, not a
            // straight-line fit.
            List<double> references = new List<double> { 10, 20.5, 41 };
            List<double> raw = new List<double> { 1000, 2000, 3500 };
            Commands.ClearValidation();

            List<string> commands = new Polynomial(references, raw).getCommand("T");

            // The tag stores the tokens; the DAL strips "calib_T" before parsing them back.
            string page = string.Join(string.Empty, commands.Where(c => c != "|"));
            Assert.Equal(page, Commands.Validation);
            List<string> stored = page.Split('~').Where(s => s != string.Empty).Select(s => s.Replace("calib_T", "")).ToList();
            Polynomial readBack = new Polynomial(stored);
            for (int i = 0; i < raw.Count; i++)
                Assert.Equal(references[i], readBack.Calculate((int)raw[i]), 6);
        }

        [Fact]
        public void EqualRawAveragesCannotBeFitted()
        {
            // Two equal raw averages make the fit's system singular, which the test expects as a
            // plain Exception with the message 'Matrix Error'.
            Exception e = Assert.Throws<Exception>(() => new Polynomial(new List<double> { 1, 2 }, new List<double> { 500, 500 }));
            Assert.Equal("Matrix Error", e.Message);
        }

        [Fact]
        public void CommandsRenderHexParametersAndValidateOnlyStoredSettings()
        {
            Commands.ClearValidation();
            WeeTagTranslator.SAMPLERATE.SetParameter(600);
            WeeTagTranslator.DOWNLOAD_FLASH.SetParameter(26);

            // Parameters are written in hexadecimal: 600 is 0x258 and 26 is 0x1A. ToString(true)
            // adds the leading '~'.
            Assert.Equal("samplerate:258", WeeTagTranslator.SAMPLERATE.ToString());
            Assert.Equal("dwnld_f:1A", WeeTagTranslator.DOWNLOAD_FLASH.ToString());
            Assert.Equal("~new~samplerate:258~start", WeeTagTranslator.NEW.ToString(true) + WeeTagTranslator.SAMPLERATE.ToString(true) + WeeTagTranslator.START.ToString(true));
            // Of the tokens rendered above, only the sample rate lands in Validation; NEW, START
            // and the flash download do not.
            Assert.Equal("~samplerate:258", Commands.Validation);
        }

        [Fact]
        public void PitTagCrcValidatesItsIdOnly()
        {
            ushort crc = DML.Protocols.PitStop.CalculateCRC(0x800A1F080000002A);

            Assert.Equal(0xC3D1, crc);
            // Changing the last hex digit of the id must make the same CRC fail.
            Assert.True(DML.Protocols.PitStop.ValidateChecksum(0x800A1F080000002A, crc));
            Assert.False(DML.Protocols.PitStop.ValidateChecksum(0x800A1F080000002B, crc));
        }

        [Fact]
        public void OptionsUnitChoiceConvertsMeasuresAndCompares()
        {
            User.Options options = new User.Options();
            options.Farenheit = true;
            options.Celcius = false;
            Temperature temperature = new Temperature();
            temperature.setMeasure(options.MeasureOptions);

            // The expected 77 equals 25 × 9/5 + 32.
            Assert.Equal(77, temperature.getValue(25), 6);
            Assert.Equal("°F", temperature.getUnity());
            User.Options copy = new User.Options(options);
            Assert.True(copy.Compare(options));
            // The copy compares equal until one unit option differs.
            copy.Kelvin = true;
            Assert.False(copy.Compare(options));
        }
    }
}
