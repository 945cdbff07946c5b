/*
 * An immutable sandbox definition whose values are all set by the constructor. It implements
 * IHasSfdcId so the Tooling client's update and delete calls can address it by Id. Because nothing
 * can be changed afterwards, WithId builds a copy that differs only in its Id.
 */
namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// A sandbox of a production org and how it is copied (Tooling API object SandboxInfo).
    /// </summary>
    public class SandboxInfo : IHasSfdcId
    {
        public SandboxInfo(string id, SandboxLicenseType licenseType, string sandboxName, string? description, string? sourceId, string? apexClassId,
            string? templateId, SandboxHistoryDays historyDays, bool autoActivate, bool copyChatter)
        {
            Id = id;
            LicenseType = licenseType;
            SandboxName = sandboxName;
            Description = description;
            SourceId = sourceId;
            ApexClassId = apexClassId;
            TemplateId = templateId;
            HistoryDays = historyDays;
            AutoActivate = autoActivate;
            CopyChatter = copyChatter;
        }

        public string Id { get; }
        public SandboxLicenseType LicenseType { get; }
        public string SandboxName { get; }
        public string? Description { get; }
        public string? SourceId { get; }
        public string? ApexClassId { get; }
        public string? TemplateId { get; }
        public SandboxHistoryDays HistoryDays { get; }
        public bool AutoActivate { get; }
        public bool CopyChatter { get; }

        /// <summary>
        /// Passes every other value through unchanged, so a new constructor parameter must be added
        /// here too or this line stops compiling.
        /// </summary>
        public SandboxInfo WithId(string id) =>
            new(id, LicenseType, SandboxName, Description, SourceId, ApexClassId, TemplateId, HistoryDays, AutoActivate, CopyChatter);
    }
}
