namespace DevExpressReport
{
    /// <summary>
    /// Flat data source for the eye-operation sheet; every field is printed as supplied.
    /// </summary>
    public class EyeOpModel
    {
        public string Chart { get; set; }
        public string Name { get; set; }
        public string Ymd { get; set; }
        public string Eye { get; set; }
        public string OpName { get; set; }
    }
}
