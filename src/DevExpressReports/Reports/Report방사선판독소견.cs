/*
 * Lays out a 방사선판독소견 model as thirteen labelled lines, with 판독일자 and 판독시간 joined by a space; a
 * null field prints as an empty string after its label.
 */
using DevExpressReports.Models;

namespace DevExpressReports.Reports
{
    public class Report방사선판독소견 : ReportBase
    {
        public Report방사선판독소견(방사선판독소견 m) : base(
            "병원명: " + m.병원명,
            "전화번호: " + m.전화번호,
            "연번호: " + m.연번호,
            "차트번호: " + m.차트번호,
            "성명: " + m.성명,
            "성/나이: " + m.성_나이,
            "병동: " + m.병동,
            "진료과목: " + m.진료과목,
            "진료일자: " + m.진료일자,
            "검사일자: " + m.검사일자,
            "판독일시: " + m.판독일자 + " " + m.판독시간,
            "판독소견: " + m.내용,
            "담당의사: " + m.담당의사)
        {
        }
    }
}
