namespace DalsaBex.DML
{
    /// <summary>
    /// Production record of one calibrated tag: model, PIT-tag id in 16 hex digits, description
    /// and the calibration read back from the tag.
    /// </summary>
    public class ProductCalibration
    {
        public ProductCalibration(string model, string id, string description, string calibration)
        {
            Model = model;
            Id = id;
            Description = description;
            Calibration = calibration;
        }

        public string Model { get; set; }

        public string Id { get; set; }

        public string Description { get; set; }

        public string Calibration { get; set; }
    }
}
