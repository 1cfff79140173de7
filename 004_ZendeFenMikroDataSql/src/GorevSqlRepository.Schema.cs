/*
 * Creates or extends the SQL Server tables, columns and indexes behind the job repository, then
 * writes permission rows, so an empty database and an older one end up with the same shape.
 * EnsureSchemaAsync opens one connection and calls three private helpers in sequence:
 * CreateTableIfMissingAsync makes a table holding only a clustered Id key, EnsureColumnAsync adds
 * each further column only if it is absent, and EnsureIndexAsync adds named indexes. Every
 * statement checks for existence first, so a second call repeats no change. A table must exist
 * before its columns, and columns before the indexes and seed rows that use them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.ParametreTanimlari;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public partial class GorevSqlRepository : IGorevRepository
    {
        /// <summary>
        /// Source of the connection that EnsureSchemaAsync opens; it is the only use of the factory
        /// in this part of the class.
        /// </summary>
        private readonly ISqlConnectionFactory _factory;
        private readonly ISqlConnectionContext _ctx;

        /// <summary>
        /// Stores both dependencies as given, with no null check. A null factory only shows up
        /// later, as a NullReferenceException when EnsureSchemaAsync calls CreateOpenConnection.
        /// </summary>
        public GorevSqlRepository(ISqlConnectionFactory factory, ISqlConnectionContext ctx)
        {
            _factory = factory;
            _ctx = ctx;
        }

        /// <summary>
        /// Gorev tablolarini (JobItems, JobAssignments, JobLogs vb.)
        /// yoksa olusturur.
        /// </summary>
        public async Task EnsureSchemaAsync(CancellationToken ct = default)
        {
            // One connection carries every statement below and is disposed when the method returns
            // or throws. Each call is awaited before the next starts, so no two commands run on it
            // at once. No transaction is opened here, so if a step fails or ct is cancelled,
            // earlier tables and columns stay in place. A rerun then skips them and continues from
            // the failed step.
            using var conn = _factory.CreateOpenConnection();

            // JobItems and JobAssignments are created before any column work because
            // EnsureColumnAsync only checks the column. On a missing table COL_LENGTH returns
            // NULL, so the ALTER TABLE would run against a table that does not exist and fail.
            await CreateTableIfMissingAsync(conn, "JobItems", ct);
            await CreateTableIfMissingAsync(conn, "JobAssignments", ct);

            // Eksik kolonlar
            await EnsureColumnAsync(conn, "JobItems", "JobCode",                "[JobCode] nvarchar(50) NOT NULL CONSTRAINT [DF_JobItems_JobCode] DEFAULT ''", ct);
            // NOT NULL columns carry a named DEFAULT so that adding them to a table that already
            // holds rows succeeds: SQL Server fills every existing row with the default. A new
            // JobItems row that omits Title also gets the default value.
            await EnsureColumnAsync(conn, "JobItems", "Title",                  "[Title] nvarchar(200) NOT NULL CONSTRAINT [DF_JobItems_Title] DEFAULT ''", ct);
            // Nullable columns need no default. Rows that existed before the column was added read
            // NULL in it.
            await EnsureColumnAsync(conn, "JobItems", "Description",            "[Description] nvarchar(max) NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "JobTypeId",              "[JobTypeId] uniqueidentifier NULL", ct);
            // The default also back-fills old rows. A JobItems row that existed before Priority
            // was added reads Priority 3 afterwards, and Status and AssignmentMode read 1.
            await EnsureColumnAsync(conn, "JobItems", "Priority",               "[Priority] tinyint NOT NULL CONSTRAINT [DF_JobItems_Priority] DEFAULT 3", ct);
            await EnsureColumnAsync(conn, "JobItems", "Status",                 "[Status] tinyint NOT NULL CONSTRAINT [DF_JobItems_Status] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobItems", "AssignmentMode",         "[AssignmentMode] tinyint NOT NULL CONSTRAINT [DF_JobItems_AssignmentMode] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobItems", "StartDate",              "[StartDate] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "DueDate",                "[DueDate] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "CompletedAt",            "[CompletedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "CreatedBy",              "[CreatedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobItems_CreatedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobItems", "CreatedByPersonelKodu",  "[CreatedByPersonelKodu] nvarchar(25) NULL", ct);
            // For rows already present when this column is added, getdate() gives the time of the
            // ALTER TABLE, not the real creation time of the row. Later inserts that omit
            // CreatedAt get the insert time.
            await EnsureColumnAsync(conn, "JobItems", "CreatedAt",              "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobItems_CreatedAt] DEFAULT getdate()", ct);
            // UpdatedAt is nullable here, so a job that was never updated reads NULL rather than a
            // timestamp.
            await EnsureColumnAsync(conn, "JobItems", "UpdatedAt",              "[UpdatedAt] datetime NULL", ct);

            // Tekrarlayan gorev alanlari (geriye donuk eksik kolonlar)
            await EnsureColumnAsync(conn, "JobItems", "IsRecurring",            "[IsRecurring] bit NOT NULL CONSTRAINT [DF_JobItems_IsRecurring] DEFAULT 0", ct);
            // The recurrence settings are all nullable apart from IsRecurring. Rows from before
            // these columns existed therefore read IsRecurring 0 with every recurrence field NULL.
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceType",         "[RecurrenceType] tinyint NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceInterval",     "[RecurrenceInterval] int NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceEndDate",      "[RecurrenceEndDate] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceTriggerMode",  "[RecurrenceTriggerMode] tinyint NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "MaxOccurrences",         "[MaxOccurrences] int NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "OccurrenceCount",        "[OccurrenceCount] int NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "ParentRecurringId",      "[ParentRecurringId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceDaysOfWeek",   "[RecurrenceDaysOfWeek] nvarchar(50) NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "RecurrenceDayOfMonth",   "[RecurrenceDayOfMonth] int NULL", ct);
            await EnsureColumnAsync(conn, "JobItems", "TimesPerPeriod",         "[TimesPerPeriod] int NULL", ct);

            // JobAssignments kolonlari
            await EnsureColumnAsync(conn, "JobAssignments", "JobId",              "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobAssignments_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            // Default constraint names must be unique across the schema, not just within the
            // table. Every name in this method starts with DF_ and a table name, some of them
            // shortened, as in DF_JobAssignments_Assignee here. A new column needs a name that
            // does not clash with any existing constraint, or its ALTER TABLE fails.
            await EnsureColumnAsync(conn, "JobAssignments", "AssigneePersonelKodu","[AssigneePersonelKodu] nvarchar(25) NOT NULL CONSTRAINT [DF_JobAssignments_Assignee] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "Status",            "[Status] tinyint NOT NULL CONSTRAINT [DF_JobAssignments_Status] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "AcceptedAt",        "[AcceptedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "StartedAt",         "[StartedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "CompletedAt",       "[CompletedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "IsLocked",          "[IsLocked] bit NOT NULL CONSTRAINT [DF_JobAssignments_IsLocked] DEFAULT 0", ct);
            // LockedByAssignmentId is a plain nullable uniqueidentifier. No foreign key is
            // declared on it or on any other Id column in this method, so the database does not
            // check that referenced rows exist.
            await EnsureColumnAsync(conn, "JobAssignments", "LockedByAssignmentId","[LockedByAssignmentId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "AssignedByPersonelKodu","[AssignedByPersonelKodu] nvarchar(25) NULL", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "AssignedBy",        "[AssignedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobAssignments_AssignedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "AssignedAt",        "[AssignedAt] datetime NOT NULL CONSTRAINT [DF_JobAssignments_AssignedAt] DEFAULT getdate()", ct);
            await EnsureColumnAsync(conn, "JobAssignments", "Note",              "[Note] nvarchar(500) NULL", ct);

            // JobLogs kolonlari
            await CreateTableIfMissingAsync(conn, "JobLogs", ct);
            // JobLogs is created on the line just before its first column, which is the pattern
            // every later table follows.
            await EnsureColumnAsync(conn, "JobLogs", "JobId",                   "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobLogs_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            await EnsureColumnAsync(conn, "JobLogs", "StageId",                 "[StageId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobLogs", "LogDate",                 "[LogDate] datetime NOT NULL CONSTRAINT [DF_JobLogs_LogDate] DEFAULT getdate()", ct);
            await EnsureColumnAsync(conn, "JobLogs", "Content",                 "[Content] nvarchar(max) NOT NULL CONSTRAINT [DF_JobLogs_Content] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLogs", "LogType",                 "[LogType] tinyint NOT NULL CONSTRAINT [DF_JobLogs_LogType] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobLogs", "CreatedBy",               "[CreatedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobLogs_CreatedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLogs", "CreatedByPersonelKodu",   "[CreatedByPersonelKodu] nvarchar(25) NULL", ct);
            await EnsureColumnAsync(conn, "JobLogs", "CreatedAt",               "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobLogs_CreatedAt] DEFAULT getdate()", ct);

            // JobTypes (CRM-3)
            await CreateTableIfMissingAsync(conn, "JobTypes", ct);
            // JobTypes receives only Id from CreateTableIfMissingAsync; Name and the flags below
            // are added through EnsureColumnAsync, just as on an older database that lacks them.
            await EnsureColumnAsync(conn, "JobTypes", "Name",                   "[Name] nvarchar(100) NOT NULL CONSTRAINT [DF_JobTypes_Name] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobTypes", "Description",            "[Description] nvarchar(max) NULL", ct);
            await EnsureColumnAsync(conn, "JobTypes", "Icon",                   "[Icon] nvarchar(100) NULL", ct);
            await EnsureColumnAsync(conn, "JobTypes", "IsSystem",               "[IsSystem] bit NOT NULL CONSTRAINT [DF_JobTypes_IsSystem] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobTypes", "IsOther",                "[IsOther] bit NOT NULL CONSTRAINT [DF_JobTypes_IsOther] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobTypes", "IsActive",               "[IsActive] bit NOT NULL CONSTRAINT [DF_JobTypes_IsActive] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobTypes", "CreatedBy",              "[CreatedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobTypes_CreatedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobTypes", "CreatedByPersonelKodu",  "[CreatedByPersonelKodu] nvarchar(25) NULL", ct);
            await EnsureColumnAsync(conn, "JobTypes", "CreatedAt",              "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobTypes_CreatedAt] DEFAULT getdate()", ct);
            await EnsureColumnAsync(conn, "JobTypes", "UpdatedAt",              "[UpdatedAt] datetime NULL", ct);

            // JobTypeDataFields (CRM-3)
            await CreateTableIfMissingAsync(conn, "JobTypeDataFields", ct);
            // The table, column and definition strings are spliced directly into the SQL by the
            // helpers, so each literal here must be valid T-SQL. The bracketed name at the start
            // of columnDef must match the column argument, or the existence check and the added
            // column would name different columns.
            await EnsureColumnAsync(conn, "JobTypeDataFields", "JobTypeId",     "[JobTypeId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobTypeDataFields_JobTypeId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            await EnsureColumnAsync(conn, "JobTypeDataFields", "ConfigKey",     "[ConfigKey] nvarchar(50) NOT NULL CONSTRAINT [DF_JobTypeDataFields_ConfigKey] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobTypeDataFields", "FieldLabel",    "[FieldLabel] nvarchar(200) NULL", ct);
            await EnsureColumnAsync(conn, "JobTypeDataFields", "FieldOrder",    "[FieldOrder] int NOT NULL CONSTRAINT [DF_JobTypeDataFields_FieldOrder] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobTypeDataFields", "IsRequired",    "[IsRequired] bit NOT NULL CONSTRAINT [DF_JobTypeDataFields_IsRequired] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobTypeDataFields", "CreatedAt",     "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobTypeDataFields_CreatedAt] DEFAULT getdate()", ct);

            // JobLinkedData (CRM-3)
            await CreateTableIfMissingAsync(conn, "JobLinkedData", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "JobId",             "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobLinkedData_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "StageId",           "[StageId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "ConfigKey",         "[ConfigKey] nvarchar(50) NOT NULL CONSTRAINT [DF_JobLinkedData_ConfigKey] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "FieldLabel",        "[FieldLabel] nvarchar(200) NULL", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "DataId",            "[DataId] nvarchar(50) NOT NULL CONSTRAINT [DF_JobLinkedData_DataId] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "DataDisplay",       "[DataDisplay] nvarchar(400) NULL", ct);
            await EnsureColumnAsync(conn, "JobLinkedData", "CreatedAt",         "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobLinkedData_CreatedAt] DEFAULT getdate()", ct);

            // JobStages (CRM-4)
            await CreateTableIfMissingAsync(conn, "JobStages", ct);
            await EnsureColumnAsync(conn, "JobStages", "JobId",                    "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobStages_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            await EnsureColumnAsync(conn, "JobStages", "StageOrder",               "[StageOrder] int NOT NULL CONSTRAINT [DF_JobStages_StageOrder] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobStages", "Title",                    "[Title] nvarchar(200) NOT NULL CONSTRAINT [DF_JobStages_Title] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobStages", "Description",              "[Description] nvarchar(max) NULL", ct);
            await EnsureColumnAsync(conn, "JobStages", "AssigneePersonelKodu",     "[AssigneePersonelKodu] nvarchar(25) NULL", ct);
            await EnsureColumnAsync(conn, "JobStages", "Status",                   "[Status] tinyint NOT NULL CONSTRAINT [DF_JobStages_Status] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobStages", "StartDate",                "[StartDate] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobStages", "DueDate",                  "[DueDate] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobStages", "StartedAt",                "[StartedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobStages", "CompletedAt",              "[CompletedAt] datetime NULL", ct);
            // Unlike the other IsRequired column, in JobTypeDataFields, which defaults to 0, a
            // stage defaults to required (1) when the value is omitted.
            await EnsureColumnAsync(conn, "JobStages", "IsRequired",               "[IsRequired] bit NOT NULL CONSTRAINT [DF_JobStages_IsRequired] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobStages", "CreatedAt",                "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobStages_CreatedAt] DEFAULT getdate()", ct);

            // JobNotifications + JobDeviceTokens (CRM-11: Anlik Bildirim)
            await CreateTableIfMissingAsync(conn, "JobNotifications", ct);
            // RecipientPersonelKodu and IsRead are added here and are indexed together further
            // down, after every column exists.
            await EnsureColumnAsync(conn, "JobNotifications", "RecipientPersonelKodu", "[RecipientPersonelKodu] nvarchar(25) NOT NULL CONSTRAINT [DF_JobNotifications_Recipient] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "JobId",                "[JobId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "NotificationType",     "[NotificationType] tinyint NOT NULL CONSTRAINT [DF_JobNotifications_Type] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "Title",                "[Title] nvarchar(200) NOT NULL CONSTRAINT [DF_JobNotifications_Title] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "Body",                 "[Body] nvarchar(max) NULL", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "IsRead",               "[IsRead] bit NOT NULL CONSTRAINT [DF_JobNotifications_IsRead] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "ReadAt",               "[ReadAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "IsPushed",             "[IsPushed] bit NOT NULL CONSTRAINT [DF_JobNotifications_IsPushed] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "PushedAt",             "[PushedAt] datetime NULL", ct);
            await EnsureColumnAsync(conn, "JobNotifications", "CreatedAt",            "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobNotifications_CreatedAt] DEFAULT getdate()", ct);

            // JobDeviceTokens follows JobNotifications directly, and both must exist before the
            // index section further down references them.
            await CreateTableIfMissingAsync(conn, "JobDeviceTokens", ct);
            await EnsureColumnAsync(conn, "JobDeviceTokens", "PersonelKodu",  "[PersonelKodu] nvarchar(25) NOT NULL CONSTRAINT [DF_JobDeviceTokens_Personel] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobDeviceTokens", "Token",         "[Token] nvarchar(400) NOT NULL CONSTRAINT [DF_JobDeviceTokens_Token] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobDeviceTokens", "Platform",      "[Platform] nvarchar(10) NOT NULL CONSTRAINT [DF_JobDeviceTokens_Platform] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobDeviceTokens", "CreatedAt",     "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobDeviceTokens_CreatedAt] DEFAULT getdate()", ct);
            // Unlike the UpdatedAt columns of the other tables, this one is NOT NULL with a
            // getdate() default, so a token row always has an update time, equal to its creation
            // time unless it is changed.
            await EnsureColumnAsync(conn, "JobDeviceTokens", "UpdatedAt",     "[UpdatedAt] datetime NOT NULL CONSTRAINT [DF_JobDeviceTokens_UpdatedAt] DEFAULT getdate()", ct);

            // JobLogMedia (CRM-5)
            await CreateTableIfMissingAsync(conn, "JobLogMedia", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "JobId",                  "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobLogMedia_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            // LogId and StageId are nullable, so a media row may belong only to a job, with no log
            // entry or stage.
            await EnsureColumnAsync(conn, "JobLogMedia", "LogId",                  "[LogId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "StageId",                "[StageId] uniqueidentifier NULL", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "FileName",               "[FileName] nvarchar(260) NOT NULL CONSTRAINT [DF_JobLogMedia_FileName] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "MediaType",              "[MediaType] nvarchar(100) NULL", ct);
            // File sizes are stored as bigint, so values beyond the int range (over about 2 GB)
            // fit.
            await EnsureColumnAsync(conn, "JobLogMedia", "FileSizeBytes",          "[FileSizeBytes] bigint NOT NULL CONSTRAINT [DF_JobLogMedia_FileSize] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "StoragePath",            "[StoragePath] nvarchar(500) NOT NULL CONSTRAINT [DF_JobLogMedia_StoragePath] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "UploadedBy",             "[UploadedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobLogMedia_UploadedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "UploadedByPersonelKodu", "[UploadedByPersonelKodu] nvarchar(25) NULL", ct);
            await EnsureColumnAsync(conn, "JobLogMedia", "UploadedAt",             "[UploadedAt] datetime NOT NULL CONSTRAINT [DF_JobLogMedia_UploadedAt] DEFAULT getdate()", ct);

            // JobAuditLogs (CRM-9: Akış logları)
            await CreateTableIfMissingAsync(conn, "JobAuditLogs", ct);
            // JobAuditLogs stores OldValue and NewValue as nvarchar(400), so longer values do not
            // fit in these columns.
            await EnsureColumnAsync(conn, "JobAuditLogs", "JobId",                     "[JobId] uniqueidentifier NOT NULL CONSTRAINT [DF_JobAuditLogs_JobId] DEFAULT '00000000-0000-0000-0000-000000000000'", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "EntityType",                "[EntityType] nvarchar(30) NOT NULL CONSTRAINT [DF_JobAuditLogs_EntityType] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "EntityId",                  "[EntityId] nvarchar(50) NOT NULL CONSTRAINT [DF_JobAuditLogs_EntityId] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "Action",                    "[Action] nvarchar(40) NOT NULL CONSTRAINT [DF_JobAuditLogs_Action] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "OldValue",                  "[OldValue] nvarchar(400) NULL", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "NewValue",                  "[NewValue] nvarchar(400) NULL", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "Description",               "[Description] nvarchar(500) NOT NULL CONSTRAINT [DF_JobAuditLogs_Description] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "ChangedBy",                 "[ChangedBy] nvarchar(50) NOT NULL CONSTRAINT [DF_JobAuditLogs_ChangedBy] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobAuditLogs", "ChangedAt",                 "[ChangedAt] datetime NOT NULL CONSTRAINT [DF_JobAuditLogs_ChangedAt] DEFAULT getdate()", ct);

            // CRM-13: Kullanici & Yetki tablolari
            await CreateTableIfMissingAsync(conn, "JobUsers", ct);
            // JobUsers gets a unique index on UserName further down.
            await EnsureColumnAsync(conn, "JobUsers", "UserName",     "[UserName] nvarchar(50) NOT NULL CONSTRAINT [DF_JobUsers_UserName] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobUsers", "Status",       "[Status] tinyint NOT NULL CONSTRAINT [DF_JobUsers_Status] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobUsers", "CreatedAt",    "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobUsers_CreatedAt] DEFAULT getdate()", ct);
            await EnsureColumnAsync(conn, "JobUsers", "UpdatedAt",    "[UpdatedAt] datetime NULL", ct);

            // PermissionKey is the column that SeedYetkilerAsync looks rows up by, and it is made
            // unique further down.
            await CreateTableIfMissingAsync(conn, "JobPermissions", ct);
            await EnsureColumnAsync(conn, "JobPermissions", "PermissionKey", "[PermissionKey] nvarchar(50) NOT NULL CONSTRAINT [DF_JobPermissions_Key] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobPermissions", "DisplayName",  "[DisplayName] nvarchar(200) NULL", ct);
            await EnsureColumnAsync(conn, "JobPermissions", "DefaultValue", "[DefaultValue] bit NOT NULL CONSTRAINT [DF_JobPermissions_Default] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobPermissions", "SortOrder",    "[SortOrder] int NOT NULL CONSTRAINT [DF_JobPermissions_Sort] DEFAULT 0", ct);
            await EnsureColumnAsync(conn, "JobPermissions", "CreatedAt",    "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobPermissions_CreatedAt] DEFAULT getdate()", ct);

            // Each row pairs a user name with a permission key; the pair is made unique further
            // down.
            await CreateTableIfMissingAsync(conn, "JobUserPermissions", ct);
            await EnsureColumnAsync(conn, "JobUserPermissions", "UserName",       "[UserName] nvarchar(50) NOT NULL CONSTRAINT [DF_JobUserPerm_User] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobUserPermissions", "PermissionKey",  "[PermissionKey] nvarchar(50) NOT NULL CONSTRAINT [DF_JobUserPerm_Key] DEFAULT ''", ct);
            await EnsureColumnAsync(conn, "JobUserPermissions", "Granted",        "[Granted] bit NOT NULL CONSTRAINT [DF_JobUserPerm_Granted] DEFAULT 1", ct);
            await EnsureColumnAsync(conn, "JobUserPermissions", "CreatedAt",      "[CreatedAt] datetime NOT NULL CONSTRAINT [DF_JobUserPerm_CreatedAt] DEFAULT getdate()", ct);
            await EnsureColumnAsync(conn, "JobUserPermissions", "UpdatedAt",      "[UpdatedAt] datetime NULL", ct);

            // Index'ler
            await EnsureIndexAsync(conn, "JobItems",       "IX_JobItems_Status",              "([Status] ASC)", ct);
            // Indexes come after all columns because each index definition names columns that may
            // only just have been added above.
            await EnsureIndexAsync(conn, "JobItems",       "IX_JobItems_CreatedByPersonel",   "([CreatedByPersonelKodu] ASC)", ct);
            // The key orders newest first and breaks ties on CreatedAt by Id.
            await EnsureIndexAsync(conn, "JobItems",       "IX_JobItems_CreatedAt",           "([CreatedAt] DESC, [Id] ASC)", ct);
            await EnsureIndexAsync(conn, "JobAssignments", "IX_JobAssignments_JobId",          "([JobId] ASC)", ct);
            await EnsureIndexAsync(conn, "JobAssignments", "IX_JobAssignments_Assignee",       "([AssigneePersonelKodu] ASC)", ct);
            await EnsureIndexAsync(conn, "JobLogs",        "IX_JobLogs_JobId",                "([JobId] ASC)", ct);

            // CRM-3 index'leri
            await EnsureIndexAsync(conn, "JobTypeDataFields", "IX_JobTypeDataFields_JobTypeId", "([JobTypeId] ASC)", ct);
            await EnsureIndexAsync(conn, "JobLinkedData",    "IX_JobLinkedData_JobId",          "([JobId] ASC)", ct);

            // CRM-4 index'leri
            await EnsureIndexAsync(conn, "JobStages",        "IX_JobStages_JobId",              "([JobId] ASC)", ct);

            // CRM-11 index'leri
            await EnsureIndexAsync(conn, "JobNotifications", "IX_JobNotifications_Recipient",   "([RecipientPersonelKodu] ASC, [IsRead] ASC)", ct);
            // Composite key, checked and created as a single index by its name.
            await EnsureIndexAsync(conn, "JobNotifications", "IX_JobNotifications_Pushed",      "([IsPushed] ASC, [CreatedAt] ASC)", ct);
            await EnsureIndexAsync(conn, "JobDeviceTokens",  "IX_JobDeviceTokens_Personel",     "([PersonelKodu] ASC)", ct);
            // EnsureIndexAsync checks only the index name. If an index with this name already
            // exists on other columns, it is left as it is.
            await EnsureIndexAsync(conn, "JobDeviceTokens",  "IX_JobDeviceTokens_Token",        "([Token] ASC)", ct);

            // CRM-5 index'leri
            await EnsureIndexAsync(conn, "JobLogMedia",      "IX_JobLogMedia_JobId",            "([JobId] ASC)", ct);

            // CRM-9 index'leri
            await EnsureIndexAsync(conn, "JobAuditLogs",     "IX_JobAuditLogs_JobId",           "([JobId] ASC, [ChangedAt] DESC)", ct);

            // CRM-13 index'leri (unique)
            await EnsureIndexAsync(conn, "JobUsers",         "UX_JobUsers_UserName",            "([UserName] ASC)", ct, unique: true);
            // CREATE UNIQUE INDEX fails if the table already holds duplicate keys. The exception
            // then ends EnsureSchemaAsync before any seeding runs. On a new or empty table it
            // always succeeds, and afterwards the seed's IF EXISTS branch keeps inserts from
            // colliding with it.
            await EnsureIndexAsync(conn, "JobPermissions",   "UX_JobPermissions_Key",           "([PermissionKey] ASC)", ct, unique: true);
            // Uniqueness covers the user and key pair, so one user can hold many permissions but
            // only one row per permission.
            await EnsureIndexAsync(conn, "JobUserPermissions", "UX_JobUserPermissions",         "([UserName] ASC, [PermissionKey] ASC)", ct, unique: true);

            // CRM-3: Sistem tipleri bir kez tohumlansin
            await SeedSistemTipleriAsync(conn, ct);

            // CRM-13: Yetki tanımları DB'ye yaz (idempotent — yoksa ekler, varsa günceller)
            await SeedYetkilerAsync(conn, ct);
        }

        /// <summary>
        /// GorevYetkileri.Items'ındaki tüm yetkileri JobPermissions tablosuna tohumlar.
        /// Her değer için key kontrolü yapar (yoksa ekler, varsa günceller).
        /// </summary>
        private static async Task SeedYetkilerAsync(SqlConnection conn, CancellationToken ct)
        {
            // Runs one upsert per item, after every table and index exists. If two items share a
            // ParametreAdi, the second finds the row the first inserted and overwrites its name,
            // default and order, so the last one wins.
            foreach (var y in GorevYetkileri.Items)
            {
                // A new command is created and disposed on each pass, so parameters from one item
                // do not carry over to the next.
                using var cmd = conn.CreateCommand();
                // IF EXISTS chooses UPDATE or INSERT inside a single batch. The INSERT supplies
                // NEWID() for Id because the Id column from CreateTableIfMissingAsync is NOT NULL
                // and has no default. An existing row keeps its Id and CreatedAt and only has its
                // display name, default and order rewritten.
                cmd.CommandText =
"IF EXISTS (SELECT 1 FROM JobPermissions WHERE PermissionKey=@k) " +
"  UPDATE JobPermissions SET DisplayName=@ad, DefaultValue=@def, SortOrder=@sira WHERE PermissionKey=@k; " +
"ELSE " +
"  INSERT INTO JobPermissions (Id, PermissionKey, DisplayName, DefaultValue, SortOrder, CreatedAt) " +
"  VALUES (NEWID(), @k, @ad, @def, @sira, getdate());";
                cmd.Parameters.AddWithValue("@k", y.ParametreAdi);
                // A null GorunenAd is stored as an empty string, not NULL.
                cmd.Parameters.AddWithValue("@ad", y.GorunenAd ?? "");
                // Only the exact string "1" becomes true. Any other value, such as "0", "true" or
                // null, is stored as false in the bit column.
                cmd.Parameters.AddWithValue("@def", y.VarsayilanDeger == "1");
                // ParametreID is written to SortOrder, so the stored order follows those IDs.
                cmd.Parameters.AddWithValue("@sira", y.ParametreID);
                // Each item is its own round trip with no enclosing transaction, so a failure
                // partway through keeps the rows already written. A rerun updates them and
                // continues.
                await cmd.ExecuteNonQueryAsync(ct);
            }
        }

        /// <summary>
        /// Creates a table whose only column is Id, a NOT NULL uniqueidentifier with a clustered
        /// primary key named PK_ and the table name. Every other column comes from
        /// EnsureColumnAsync.
        /// </summary>
        private static async Task CreateTableIfMissingAsync(
            SqlConnection conn, string table, CancellationToken ct)
        {
            // OBJECT_ID with type N'U' matches user tables only, so the table is created only when
            // no table of that name exists in dbo. For table JobLogs the batch reads IF
            // OBJECT_ID(N'[dbo].[JobLogs]', N'U') IS NULL CREATE TABLE [dbo].[JobLogs] (...). The
            // existing table's columns are never compared.
            var sql = $"IF OBJECT_ID(N'[dbo].[{table}]', N'U') IS NULL " +
                      $"CREATE TABLE [dbo].[{table}] ([Id] uniqueidentifier NOT NULL " +
                      $"CONSTRAINT [PK_{table}] PRIMARY KEY CLUSTERED ([Id] ASC));";
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Runs even when the table exists; the IF makes the batch do nothing then.
            await cmd.ExecuteNonQueryAsync(ct);
        }

        /// <summary>
        /// Adds one column only if it is missing. An existing column is left exactly as it is, even
        /// if its type, size or nullability differs from columnDef, so editing a definition above
        /// never changes a column that is already there.
        /// </summary>
        private static async Task EnsureColumnAsync(
            SqlConnection conn, string table, string column, string columnDef, CancellationToken ct)
        {
            // COL_LENGTH returns NULL when the column is absent. For JobItems and Title the batch
            // becomes IF COL_LENGTH(N'dbo.JobItems', N'Title') IS NULL ALTER TABLE
            // [dbo].[JobItems] ADD followed by the full definition text.
            var sql = $"IF COL_LENGTH(N'dbo.{table}', N'{column}') IS NULL ALTER TABLE [dbo].[{table}] ADD {columnDef};";
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            await cmd.ExecuteNonQueryAsync(ct);
        }

        /// <summary>
        /// Adds a nonclustered index, made unique when unique is true. cols must include its own
        /// parentheses, because it is appended right after the table name.
        /// </summary>
        private static async Task EnsureIndexAsync(
            SqlConnection conn, string table, string indexName, string cols, CancellationToken ct, bool unique = false)
        {
            // The lookup matches both the index name and the table's object_id, since index names
            // are only unique per table. With unique true and cols ([UserName] ASC), the create
            // reads CREATE UNIQUE NONCLUSTERED INDEX [UX_JobUsers_UserName] ON [dbo].[JobUsers]
            // ([UserName] ASC).
            var sql = $"IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'{indexName}' AND object_id = OBJECT_ID(N'[dbo].[{table}]')) " +
                      $"CREATE {(unique ? "UNIQUE " : "")}NONCLUSTERED INDEX [{indexName}] ON [dbo].[{table}] {cols};";
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Errors from the create, such as duplicate keys for a unique index, surface here as
            // an exception and stop EnsureSchemaAsync.
            await cmd.ExecuteNonQueryAsync(ct);
        }
    }
}
