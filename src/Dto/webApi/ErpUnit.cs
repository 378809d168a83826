using System;
namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Unit conversion record from the ERP. ConvertDenominator feeds FCoefficient: for 1 kg = 1000
    /// g the coefficient is 0.001. Conversion values and precision may be null.
    /// </summary>
    public class ErpUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// FORMID
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// FNumber
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// FName
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// FUnitGroupId=>UnitGroupID
        /// </summary>
        public string FUnitGroupId { get; set; }
        /// <summary>
        /// ConvertDenominator => FCoefficient 以下ERP解释：假设1Kg=1000g ,对应关系是 FCoefficient=0.001 FDenominator可以为空
        /// </summary>
        public double? ConvertDenominator { get; set; }
        /// <summary>
        /// FCurrentUnitId => MesUnit
        /// </summary>
        public string FCurrentUnitId { get; set; }
        /// <summary>
        /// FConvertNumerator => FDenominator
        /// </summary>
        public double? FConvertNumerator { get; set; }
        /// <summary>
        /// FBaseUnit => ERPUnit
        /// </summary>
        public string FBaseUnit { get; set; }
        /// <summary>
        /// FRoundType
        /// </summary>
        public string FRoundType { get; set; }
        /// <summary>
        /// FPrecision => Precision
        /// </summary>
        public int? FPrecision { get; set; }
        /// <summary>
        /// FDescription
        /// </summary>
        public string FDescription { get; set; }
        /// <summary>
        /// FIsActive=>IsAciveZYD
        /// </summary>
        public string FForbidStatus { get; set; }
    }
}
