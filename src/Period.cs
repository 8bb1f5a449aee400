/*
 * Each Period holds two date ranges: the recorded entry and exit dates, and a valid range that
 * starts equal to them and is narrowed by later operations while the recorded dates are kept. Crop
 * intersects the valid range with another period's valid range, and Cut subtracts another period's
 * valid range, leaving zero, one or two pieces. CompareTo orders periods by valid start date,
 * HasNoOverlap tests recorded dates for clashes, and HasValidDate and HasDate test whether a date
 * lies in the valid or the recorded range.
 */
using System;
using System.Collections;

namespace MaxSojCalculator
{
    public class Period : IComparable, ICloneable       //입국일자, 출국일자
    {
        #region Property

        public DateTime StartDate { get; set; }          //출입국기록상 입국일자. 
        public DateTime ValidStartDate { get; set; }     //숙박인정상 입국일자

        public DateTime EndDate { get; set; }            //출입국기록상 출국일자
        public DateTime ValidEndDate { get; set; }       //숙박인정상 출국일자

        /// <summary>
        /// Counts whole days between the dates, so entry on the 1st and exit on the 4th gives 3,
        /// and a same-day period gives 0.
        /// </summary>
        public int Days => (EndDate - StartDate).Days;  //일수
        public int ValidDays => (ValidEndDate - ValidStartDate).Days;  //일수
        #endregion

        #region Constructor

        public Period(DateTime startDate, DateTime endDate)        //입국일자, 출국일자
        {
            // Equal start and end dates are accepted and make a zero-day period.
            if (startDate > endDate)        //시작일자가 종료일자보다 이후인 경우.
            {
                throw new Exception("시작일자(" + startDate.ToShortDateString() + ")가 종료일자(" + endDate.ToShortDateString() + ")보다 이후입니다.");
            }

            StartDate = startDate;
            EndDate = endDate;

            // The valid range begins as a copy of the recorded range so that Crop and Cut have
            // something to narrow.
            ValidStartDate = StartDate;
            ValidEndDate = EndDate;
        }

        /// <summary>
        /// The chained constructor checks only the recorded dates, and the valid dates are then
        /// assigned with no order check of their own.
        /// </summary>
        public Period(DateTime startDate, DateTime endDate, DateTime validStartDate, DateTime validEndDate) : this(startDate, endDate)
        {
            //Valid배열 재설정
            ValidStartDate = validStartDate;
            ValidEndDate = validEndDate;
        }
        public Period(string startDate, string endDate)
        {
            DateTime DateIn, DateOut;

            // Both strings must parse under the current culture's date rules; if either fails, an
            // exception is thrown instead of leaving default dates.
            if (DateTime.TryParse(startDate, out DateIn) == true && DateTime.TryParse(endDate, out DateOut) == true)
            {
                if (DateIn > DateOut)        //시작일자가 종료일자보다 이후인 경우.
                {
                    throw new Exception("시작일자(" + DateIn.ToShortDateString() + ")가 종료일자(" + DateOut.ToShortDateString() + ")보다 이후입니다.");
                }

                StartDate = DateIn;
                EndDate = DateOut;

                ValidStartDate = StartDate;
                ValidEndDate = EndDate;
            }
            else
            {
                throw new Exception("일자의 형식이 잘못되었습니다.");
            }
        }
        #endregion

        #region Method

        public Period Crop(object obj)          //obj(입국(30)일자 + 연장기간(90일) - 30)) 범위를 벗어나는 체류 심사
        {
            Period p = null;
            Period range = (Period)obj;

            if (obj is Period)
            {
                // Ranges that only touch, where one ends on the day the other starts, count as
                // disjoint here and give null.
                if (ValidEndDate <= range.ValidStartDate || range.ValidEndDate <= ValidStartDate)
                {
                    return null;
                }

                DateTime startDate;
                // The later start and the earlier end form the intersection: valid 1st–10th
                // cropped by 5th–20th gives valid 5th–10th.
                if (ValidStartDate > range.ValidStartDate)
                {
                    startDate = ValidStartDate;
                }
                else
                {
                    startDate = range.ValidStartDate;
                }

                DateTime endDate;
                if (ValidEndDate < range.ValidEndDate)
                {
                    endDate = ValidEndDate;
                }
                else
                {
                    endDate = range.ValidEndDate;
                }

                // The recorded dates are carried over unchanged, so Days still reports the full
                // stay while ValidDays reports the cropped part.
                p = new Period(StartDate, EndDate, startDate, endDate);

            }
            return p;
        }

        public ArrayList Cut(object obj)
        {
            Period p = (Period)obj;
            ArrayList a = null;

            if (obj is Period)
            {
                a = new ArrayList();


                // Disjoint ranges return a list holding this same instance rather than a copy,
                // whereas full coverage returns null instead of an empty list.
                if (ValidStartDate >= p.ValidEndDate || ValidEndDate <= p.ValidStartDate)   //대상(obj)의 출국일 이후 입국이거나 입국일 이전 출국
                {
                    a.Add(this);
                }
                else if (ValidStartDate >= p.ValidStartDate && ValidEndDate <= p.ValidEndDate)       //대상(obj)의 체류기간을 포함.
                {
                    return null;
                }
                else            //대상(obj)의 일부를 포함
                {
                    if (ValidStartDate >= p.ValidStartDate)     //입국일이 포함되는 경우
                    {
                        // The start lies inside p, so only the tail after p's valid end remains:
                        // valid 5th–20th cut by 1st–10th leaves 10th–20th.
                        a.Add(new Period(StartDate, EndDate, p.ValidEndDate, ValidEndDate));
                    }
                    else if (ValidEndDate <= p.ValidEndDate)   //출국일이 포함되는 경우
                    {
                        a.Add(new Period(StartDate, EndDate, ValidStartDate, p.ValidStartDate));
                    }
                    else //내부 포함
                    {
                        // This period spans p on both sides, so two pieces remain: valid 1st–20th
                        // cut by 5th–10th leaves 1st–5th and 10th–20th.
                        a.Add(new Period(StartDate, EndDate, ValidStartDate, p.ValidStartDate));
                        a.Add(new Period(StartDate, EndDate, p.ValidEndDate, ValidEndDate));
                    }
                }
            }
            return a;
        }

        /// <summary>
        /// Only the valid start dates are compared, so periods with equal starts rank as equal
        /// whatever their end dates.
        /// </summary>
        public int CompareTo(object obj)    //유효 입국일자 기준 정렬
        {
            int result = 0;
            if (obj is Period)
            {
                if (ValidStartDate < ((Period)obj).ValidStartDate)
                {
                    result = -1;
                }
                else if (ValidStartDate == ((Period)obj).ValidStartDate)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
            }

            return result;
        }

        public object Clone()    //Copy
        {
            return new Period(this.StartDate, this.EndDate, this.ValidStartDate, this.ValidEndDate);
        }

        public bool HasNoOverlap(object obj)
        {
            bool result = false;
            if (obj is Period)
            {
                // Touching is allowed: a stay ending on the day the other starts counts as no
                // overlap, so 1st–5th and 5th–9th give true, while 1st–5th and 3rd–9th fall
                // through and stay false.
                if (StartDate < ((Period)obj).StartDate && EndDate <= ((Period)obj).StartDate)        //obj 이전에 체류
                {
                    result = true;
                }
                else if (((Period)obj).StartDate < StartDate && ((Period)obj).EndDate <= StartDate)   //obj 이후에 체류
                {
                    result = true;
                }
                else if (StartDate == ((Period)obj).StartDate)
                {
                    // With identical start dates, the two count as not overlapping only when one
                    // of them is a zero-day period.
                    if (StartDate == EndDate || ((Period)obj).StartDate == ((Period)obj).EndDate)
                        result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        public bool HasValidDate(DateTime date)
        {
            bool result = false;
            // Both bounds are inclusive, so the valid end date itself counts as inside the range.
            if (ValidStartDate <= date && date <= ValidEndDate)
            //date의 값이 ValidStartDate보다 같거나 크고 ValidEndDate보다 같거나 작고 모든 조건 만족시 true리턴
            {
                result = true;
            }
            return result;
        }

        public bool HasDate(DateTime date)
        {
            bool result = false;
            if (StartDate <= date && date <= EndDate)
            {
                result = true;
            }
            return result;
        }
        
        #endregion
    }
}
