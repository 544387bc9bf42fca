/*
 * A flat holder for one radiology reading report. All fourteen of its fields are strings,
 * including the dates, times and combined sex-and-age value, so the report shows them as given.
 */
namespace DevExpressReports.Models
{
    public class 방사선판독소견
    {
        public string 연번호 { get; set; }
        public string 차트번호 { get; set; }
        public string 성명 { get; set; }
        public string 성_나이 { get; set; }
        public string 병동 { get; set; }
        public string 진료과목 { get; set; }
        public string 진료일자 { get; set; }
        public string 검사일자 { get; set; }
        public string 판독일자 { get; set; }
        public string 판독시간 { get; set; }
        public string 내용 { get; set; }
        public string 병원명 { get; set; }
        public string 전화번호 { get; set; }
        public string 담당의사 { get; set; }
    }
}
