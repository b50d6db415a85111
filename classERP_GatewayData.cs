/*
 * Holds settable string values for login, company and division details, a nested record of
 * processor, BIOS, disk, network, operating system and user data, and a list of program entries;
 * nothing here does work beyond storing them.
 */
using System.Collections.Generic;

public class classERP_GatewayData
{
    public string WebUrl { get; set; }
    public string PARAM { get; set; }
    public string UserCode { get; set; }
    public string Password { get; set; }
    public string LocationDomain { get; set; }
    public string MacAddress { get; set; }
    public string Message { get; set; }
    public string ServerFlag { get; set; }
    public string AppVersion { get; set; }
    public string CompanyCode { get; set; }
    public string DivisionCode { get; set; }
    public string DivisionName { get; set; }
    public string FilePath { get; set; }
    public string Manufacturer { get; set; }

    /// <summary>
    /// This is null until assigned, because no instance is created here, unlike ProgramList.
    /// </summary>
    public SystemArrayInfoDtl SystemArrayInfo { get; set; }
    public class SystemArrayInfoDtl
    { 
        public string ProcessorSysInfo { get; set; }
        public string ProcessorId { get; set; }
        public string BiosSysInfo { get; set; }
        public string BiosSerialNumber { get; set; }
        public string DiskDriveSysInfo { get; set; }
        public string DiskDriveSignature { get; set; } 
        public string NetworkAdapterSysInfo { get; set; }
        /// <summary>
        /// MacAddress, LocationDomain and AppVersion also exist on the outer class; the copies are
        /// separate and nothing keeps them equal.
        /// </summary>
        public string MacAddress { get; set; }
        public string ComputerSystemSysInfo { get; set; }
        public string LocationDomain { get; set; }
        public string OperatingSystemSysInfo { get; set; }
        public string AppVersion { get; set; }
        public string SystemUserName { get; set; }
    }

    /// <summary>
    /// This starts as an empty list, so entries can be added without a null check; the setter
    /// replaces the whole list and accepts null.
    /// </summary>
    private List<ProgramListDtl> _ProgramList = new List<ProgramListDtl>();
    public List<ProgramListDtl> ProgramList
    {
        get { return _ProgramList; }
        set { _ProgramList = value; }
    }

    public class ProgramListDtl
    {
        public string ProgramName { get; set; }
        public string Publisher { get; set; }
        public string ProgramInfo { get; set; } 
    }
}
