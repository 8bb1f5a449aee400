using System;
using System.Data;
using System.Collections;

namespace MaxSojCalculator
{
    public class TimeLine
    {
        #region Property

        public Period Cycle { get; }            //조사연장 기간 및 유효기간
        public int MaxDaysInCycle { get; } = 0;        //조사연장기간별 최장기간. 출국일자 기준 29일
        public int DaysInCycle { get; } = 0;           //조사연장기간 개별 기간.  출국일자 기준 90일
        public int MaxDaysFromEntryDate { get; } = 0;  //입국일자로부터 33일. 벨리댓 체크를 위함
        public DateTime EntryDate { get; }             //입국일자
        public DateTime BaseDate => Cycle.ValidEndDate; //출국일자.

        ArrayList periodList;
        public Period this[int i] => (Period)periodList[i];

        public int Count => periodList.Count;
        public int Days             //체류기간의 총 일수
        {
            get
            {
                int days = 0;
                for (int i = 0; i < periodList.Count; i++)
                {
                    days += ((Period)periodList[i]).Days;
                }
                return days;
            }
        }

        public int ValidDays        //유효일자(cycle.ValidEndDate - periodEntryValidDate) 사이에 존재하는 총 일수
        {
            get
            {
                int days = 0;
                for (int i = 0; i < periodList.Count; i++)
                {
                    days += ((Period)periodList[i]).ValidDays;
                }
                return days;
            }
        }

        /// <summary>
        /// Negative when BaseDate falls before EntryDate.
        /// </summary>
        public int DaysFromEntryDateToBaseDate => (BaseDate - EntryDate).Days;          //입국일자로 부터 출국일자까지의 일수.

        public bool IsInCondition                //Cycle에서 규정하는 최장일수를 충족하는지 여부
        {
            get
            {
                // A total exactly equal to MaxDaysInCycle still passes; only a larger total fails.
                if (ValidDays > MaxDaysInCycle)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public string Title                 //입국일로부터 몇일이 지났는지를 Title로 구성.
        {
            get
            {
                TimeSpan timeSpan = BaseDate - EntryDate;
                string title;
                if (timeSpan.Days == 0)
                {
                    title = string.Format("{0}(입국 당일)", BaseDate.ToShortDateString());
                }
                else
                {
                    // Example: entry on the 1st and BaseDate on the 30th gives "입국 29일째", since
                    // the difference in whole days is used.
                    title = string.Format("{0}(입국 {1:D}일째)", BaseDate.ToShortDateString(), timeSpan.Days);
                }

                return title;
            }
        }

        #endregion

        #region Constructor

        public TimeLine(DataTable table, Period cycle, DateTime entryDate, int maxDaysInCycle, int daysInCycle, int maxDaysFromEntryDate)
        {
            MaxDaysInCycle = maxDaysInCycle;
            DaysInCycle = daysInCycle;
            MaxDaysFromEntryDate = maxDaysFromEntryDate;
            EntryDate = entryDate;

            periodList = new ArrayList();

            for (int i = 0; i < table.Rows.Count; i++)
            {
                Period p = new Period(table.Rows[i]["입국일자"].ToString(), table.Rows[i]["출국일자"].ToString());

                //전자출입국관리 후 입국불허된 경우 생성된 기간.
                if (p.EndDate > entryDate)  //출국일자가 입국예정일 보다 이후인 경우.
                {
                    // A past stay may end on the planned entry day but not after it; equal dates
                    // pass.
                    throw new Exception("출국일자(" + p.EndDate.ToShortDateString() + ")가 입국예정일자 이후일 수 없습니다.");
                }

                //전자출입국 내역으로 인해 중복되는 기간이 발생하는 경우(입국일이나 출국일이 같은 경우 등)
                for (int j = 0; j < periodList.Count; j++)
                {
                    // Each new row is checked against every row already accepted, so a duplicate
                    // or overlapping stay fails the whole build and nothing is kept.
                    if (((Period)periodList[j]).HasNoOverlap(p) == false)
                    {
                        throw new Exception("중복되는 체류기간이 존재합니다.");
                    }
                }

                periodList.Add(p);
            }

            //Cycle
            Cycle = cycle;
            // Clipping runs before sorting so CompareTo orders by the clipped ValidStartDate;
            // stays wholly outside the cycle are dropped here.
            ApplyCycle(Cycle);

            //sort
            Sort();

            //벨리대체크 기간 추가
            if (entryDate < Cycle.ValidEndDate)
            {
                periodList.Add(new Period(entryDate, Cycle.ValidEndDate));
            }
        }
        #endregion

        #region Method

        //체류기간의 유효기간을 기준으로 정렬(Compare to Period...)
        public TimeLine Sort()
        {
            periodList.Sort();
            return this;
        }

        //Method is Cycle Type.
        public TimeLine ApplyCycle(object obj)    //Cycle범위가 벗어나는 경우 자르기.
        {
            // Anything that is not a Period leaves the list unchanged.
            if (obj is Period)
            {
                ArrayList a = new ArrayList();

                Period p;

                for (int i = 0; i < periodList.Count; i++)
                {
                    p = ((Period)periodList[i]).Crop(obj);
                    if (p != null)
                    {
                        a.Add(p);
                    }
                }
                periodList = a;
            }

            return this;
        }

        public TimeLine Cut(object obj)     //사이클 내 존재하는 다른 체류기간 잘라내기.
                                            //periodList에 대한 cut수행
        {
            if (obj is Period)
            {
                ArrayList a = new ArrayList();

                //PeriodList의 모든 기간에 대해 Cut 수행. -> PeriodList 자체가 변경될수 있으므로 별도의 PeriodList를 구성후 Replace
                for (int i = 0; i < periodList.Count; i++)
                {
                    ArrayList cut = ((Period)periodList[i]).Cut(obj);
                    if (cut != null)
                    {
                        a.AddRange(cut);
                    }
                }

                periodList = a;
            }

            return this;
        }

        public bool HasValidSojDate(DateTime date) //14일(견본) 중에 출국가능한 날짜가 있는지 여부
        {
            bool result = false;
            for (int i = 0; i < Count; i++)
            {
                // Both ends are inclusive, so a stay from the 1st to the 3rd matches dates 1 and 2
                // but not 3, whose next day lies outside it.
                if (this[i].HasValidDate(date) && this[i].HasValidDate(date.AddDays(1))) //해당 날짜가 입국일 당일이고, 다음 날짜가 숙박가능 하다은 경우
                {
                    result = true;
                }
            }
            return result;
        }

        public Period GetPeriod(DateTime date) //체류기간 리턴
        {
            Period result = null;
            // The loop does not stop at the first hit, so when several stays match, the last in
            // list order is returned; null if none match.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].HasValidDate(date) && this[i].HasValidDate(date.AddDays(1))) //해당 날짜가 입국일 당일이고, 다음 날짜가 숙박가능 하다은 경우
                {
                    result = this[i];
                }
            }
            return result;
        }
        #endregion
    }
}
