using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View
{
     public class AssetDepreciation
     {

          /// <summary>
          /// Rates are percentages; a type ID other than 1 or 2 returns 0, and a useYear of 0
          /// throws DivideByZeroException.
          /// </summary>
          public decimal GetMonthDepreciationValue(decimal residualsRate, decimal useYear, decimal originalCost, decimal netWorth, int inDepreciationTypeID)
          {
               decimal tmpYearDepreciationRate = 0;
               decimal tmpMonthDepreciationRate = 0;
               decimal tmpMonthDepreciationValue = 0;
               
               switch (inDepreciationTypeID)
               {
                    case 1:
                         // Straight-line on original cost: residual 5%, 10 years, cost 12000 gives
                         // 0.095 a year and 95 a month.
                         tmpYearDepreciationRate = (1 - residualsRate / 100) / useYear;
                         tmpMonthDepreciationRate = tmpYearDepreciationRate / 12;
                         tmpMonthDepreciationValue = originalCost * tmpMonthDepreciationRate;
                         break;
                    case 2:
                         // Double-declining ignores the residual rate and uses current net worth:
                         // 5 years gives 0.4 a year, so net 6000 yields 200 a month.
                         tmpYearDepreciationRate = 2 / useYear;
                         tmpMonthDepreciationRate = tmpYearDepreciationRate / 12;
                         tmpMonthDepreciationValue = netWorth * tmpMonthDepreciationRate;
                         break;
               }
               return tmpMonthDepreciationValue;
          }
     }
}
