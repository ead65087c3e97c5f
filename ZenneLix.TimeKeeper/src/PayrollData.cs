using System;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// One employee's pay setup (userPayrollBasicInfo joined with the user tables), the amounts of
    /// the current pay run and the year-to-date totals. Amounts are kept as text, often "N" formatted.
    /// </summary>
    public class userPayrollInfo
    {
        public string userID;
        public string userFPAuthID;
        public string userName;
        public string userCompanyName;
        public string userDepartmentName;
        public string userPosition;
        public string userAddress;
        public string userProvince;
        public string userSIN;
        public string userFederalClaimCode;
        public string userProvinceClaimCode;
        public string userPayPeriod;
        public string userRegularRate;
        public string userOvertimeRate;
        public string userRPP;
        public string userUnionDue;
        public string userRRSP;
        public string userOtherAmounts;
        public DateTime userHiredDate;
        public bool userResignationStatus;
        public DateTime userResignationDate;

        public DateTime payDay;
        public DateTime payStartDay;
        public DateTime payEndDay;
        public string payRegHour;
        public string payOTHour;
        public string payRegSum;
        public string payOTSum;
        public string payTotal;
        public string payCPP;
        public string payEI;
        public double userT1;
        public double userT2;
        public string payOverall;

        public double yearRegularTotal;
        public double yearOvertimeTotal;
        public double payYearTotal;
        public double YearCPP;
        public double YearEI;
        public double YearT1;
        public double YearT2;
        public double YearRPP;
        public double YearUnionDue;
        public double YearRRSP;
        public double YearOtherAmounts;
        public double YearOverall;

        public double getUserRPP()
        {
            return toAmount(userRPP);
        }

        public double getUserUnionDue()
        {
            return toAmount(userUnionDue);
        }

        public double getUserRRSP()
        {
            return toAmount(userRRSP);
        }

        public double getUserOtherAmounts()
        {
            return toAmount(userOtherAmounts);
        }

        // Empty text is 0; "1,234.00" (the "N" format) is read with its group separators.
        private static double toAmount(string amount)
        {
            if (amount == null || amount.Trim().Length == 0) return 0;
            return Convert.ToDouble(amount.Trim());
        }
    }

    /// <summary>
    /// A company's pay days (companyPayrollBasicInfo).
    /// </summary>
    class companyPayrollInfo
    {
        public string companyName;
        public string weeklyPayDay;         // "Sunday" .. "Saturday"
        public DateTime biweeklyPayStartDay;
        public string monthlyPayDay;        // day of the month
        public string semiMonthlyPayDay1;
        public string semiMonthlyPayDay2;
    }

    /// <summary>
    /// One pay period: the attendance range it pays and its pay day.
    /// </summary>
    class payrollSearchInfo
    {
        public DateTime SearchStartDay;
        public DateTime SearchEndDay;
        public DateTime payDay;
    }

    /// <summary>
    /// One printed pay stub (PayrollPrintHistory table).
    /// </summary>
    class PayrollPrintHistory
    {
        public string userID;
        public DateTime paidDate;
        public DateTime payStart;
        public DateTime payEnd;
        public string TotalOrdinaryWorkHour;
        public string TotalExtraWorkHour;
        public string RegPayment;
        public string OTPayment;
        public string CPP;
        public string EI;
        public string FedTax;
        public string ProvTax;
        public string RPPPayment;
        public string UnionDuePayment;
        public string RRSPPayment;
        public string OtherAmountsPayment;
        public string Overall;
        public int printCount;
        public string type;
    }

    /// <summary>
    /// A tax claim code of one region ("federal" or a province) and its claim amount range.
    /// </summary>
    class ClaimCode
    {
        public string region;
        public string code;
        public double minValue;
        public double maxValue;

        public double getMaxValue()
        {
            return maxValue;
        }
    }

    class FederalTaxRateCode
    {
        public string rateCode;
        public double federalTaxRate;
        public double Constant;
        public double minValue;
        public double maxValue;
    }

    class ProvincialTaxRateCode
    {
        public string province;
        public string rateCode;
        public double provincialTaxRate;
        public double KP;
        public double minValue;
        public double maxValue;
    }

    /// <summary>
    /// Worked hours and days summed over one period.
    /// </summary>
    class workHourSum
    {
        public TimeSpan tsTotalBreakHour;
        public TimeSpan tsTotalValidExtraWorkHour;
        public TimeSpan tsTotalExtraWorkHour;
        public TimeSpan tsTotalEarlyWorkHour;
        public TimeSpan tsTotalOrdinaryWorkHour;
        public TimeSpan tsTotalWorkHour;
        public TimeSpan tsTotalLateWorkHour;
        public TimeSpan tsTotalEarlyLeaveHour;
        public int totalWorkingDay;
        public int totalEarlyLeaveDay;
        public int totalLateDay;
    }

    /// <summary>
    /// workHourSum with the holiday and overtime totals.
    /// </summary>
    class workHourWithHolidySum : workHourSum
    {
        public int totalHolidayWorkDay;
        public TimeSpan tsTotalHolidayWorkHour;
        public TimeSpan tsTotalValidHolidayWorkHour;
        public TimeSpan tsTotalOvertimeWorkHour;
        public TimeSpan tsTotalRemainWorkHour;
        public TimeSpan tsTotalWorkOverTime;
    }
}
