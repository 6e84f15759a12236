SET NAMES utf8mb4;
-- utf8mb4_general_ci on purpose: the code compares user ids, department names, absence ids etc. in SQL and relies on case-insensitive, trailing-space-blind matching (e.g. TIME_LOG.USER_ID is stored upper-cased, EMPLOYEE.USER_ID as typed).
-- Loaded into an already selected, empty database. Table = entity class, column = property, as in src/.
-- Units: *_HOURS / HOURS_* / *_HRS_* columns are hours; MINUTES_WORKED, LUNCH_BREAK_TIME and LATE_GRACE_TIME are minutes.

CREATE TABLE ADMIN_LOGIN (
    ROW_ID          INT NOT NULL AUTO_INCREMENT,
    ADMIN_ID        VARCHAR(25) NOT NULL,
    FIRST_NAME      VARCHAR(45) NULL,
    LAST_NAME       VARCHAR(45) NULL,
    ADMIN_PW        VARCHAR(255) NULL,           -- 50-char limit before hashing; stored as AdminLogin.HashPassword's "salt:hash" (69 chars)
    EMAIL_ADDRESS   VARCHAR(125) NULL,
    TIME_STAMP      DATETIME NULL,
    PRIMARY KEY (ROW_ID),
    KEY IX_ADMIN_LOGIN_ADMIN_ID (ADMIN_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE ADMIN_DEPARTMENTS (
    ROW_ID          INT NOT NULL AUTO_INCREMENT,
    ADMIN_ID        VARCHAR(25) NULL,
    DEPARTMENT      VARCHAR(50) NULL,
    PRIMARY KEY (ROW_ID),
    KEY IX_ADMIN_DEPARTMENTS_ADMIN_ID (ADMIN_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE COMPANY_INFO (
    COMPANY_NAME    VARCHAR(50) NOT NULL,
    STREET_ADDRESS1 VARCHAR(50) NULL,
    STREET_ADDRESS2 VARCHAR(50) NULL,
    CITY            VARCHAR(35) NULL,
    STATE_PROVINCE  VARCHAR(75) NULL,            -- form cuts to 35, but holds STATE_PROVINCE names (up to 75)
    ZIP_POSTAL_CODE VARCHAR(15) NULL,
    PHONE           VARCHAR(25) NULL,
    FAX             VARCHAR(25) NULL,
    EMAIL           VARCHAR(50) NULL,
    ROW_ID          INT NOT NULL AUTO_INCREMENT,
    USER_DEFINE_1   VARCHAR(255) NULL,
    USER_DEFINE_2   VARCHAR(255) NULL,
    USER_DEFINE_3   VARCHAR(255) NULL,
    USER_DEFINE_4   VARCHAR(255) NULL,
    USER_DEFINE_5   VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE DEPARTMENT (
    DEPARTMENT_NAME     VARCHAR(50) NOT NULL,
    ROW_ID              INT NOT NULL AUTO_INCREMENT,
    DEPT_START_TIME     DATETIME NULL,           -- only the time of day is meaningful
    DEPT_FINISH_TIME    DATETIME NULL,
    -- Hours from start to finish time of day (08:00 -> 16:30 = 8.5); wraps past midnight; NULL if either is NULL.
    DEPT_WORKDAY_HOURS  DECIMAL(18,4) AS (
        MOD(TIME_TO_SEC(TIME(DEPT_FINISH_TIME)) - TIME_TO_SEC(TIME(DEPT_START_TIME)) + 86400, 86400) / 3600
    ) PERSISTENT,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE EMPLOYEE (
    USER_ID                 VARCHAR(25) NOT NULL,   -- form cuts to 11; 25 matches the other user-id columns
    FIRST_NAME              VARCHAR(45) NOT NULL,
    LAST_NAME               VARCHAR(45) NOT NULL,
    PASSWORD                VARCHAR(255) NOT NULL,  -- encrypted (base64 AES) of a <=50-char password: max 216 chars
    DEPARTMENT              VARCHAR(50) NOT NULL,
    STATUS                  VARCHAR(20) NOT NULL,
    POSITION_TITLE          VARCHAR(35) NULL,
    GROUP_POSITION          VARCHAR(35) NULL,
    STREET_ADDRESS1         VARCHAR(50) NULL,
    STREET_ADDRESS2         VARCHAR(50) NULL,
    CITY                    VARCHAR(35) NULL,
    STATE_PROVINCE          VARCHAR(75) NULL,       -- form cuts to 35, but holds STATE_PROVINCE names (up to 75)
    ZIP_POSTAL_CODE         VARCHAR(15) NULL,
    PHONE1                  VARCHAR(25) NULL,
    PHONE2                  VARCHAR(25) NULL,
    EMAIL                   VARCHAR(50) NULL,
    VACATION_DAYS_ALLOCATED SMALLINT NULL,
    NOTES                   VARCHAR(1000) NULL,
    TIME_STAMP              DATETIME NULL,
    PRESENCE                VARCHAR(50) NULL,       -- 'I' in / 'O' off
    INPUT_TYPE              VARCHAR(50) NULL,
    ROW_ID                  INT NOT NULL AUTO_INCREMENT,
    USER_DEFINE_1           VARCHAR(255) NULL,
    USER_DEFINE_2           VARCHAR(255) NULL,
    USER_DEFINE_3           VARCHAR(255) NULL,
    USER_DEFINE_4           VARCHAR(255) NULL,
    USER_DEFINE_5           VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID),
    KEY IX_EMPLOYEE_USER_ID (USER_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE EMPLOYEE_STATUS (
    STATUS          VARCHAR(20) NOT NULL,
    USER_DEFINE_1   VARCHAR(255) NULL,
    USER_DEFINE_2   VARCHAR(255) NULL,
    USER_DEFINE_3   VARCHAR(255) NULL,
    USER_DEFINE_4   VARCHAR(255) NULL,
    USER_DEFINE_5   VARCHAR(255) NULL,
    PRIMARY KEY (STATUS)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE FORM_SETTINGS (
    FORM_MODULE         VARCHAR(100) NOT NULL,
    FIELD_NAME          VARCHAR(100) NOT NULL,
    PURPOSE_DESCRIPTION VARCHAR(255) NULL,
    ON_OFF              BOOLEAN NULL,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (FORM_MODULE, FIELD_NAME)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE LUNCH_BREAK (
    ROW_ID                              INT NOT NULL AUTO_INCREMENT,
    LUNCH_BREAK_TIME                    DECIMAL(18,2) NULL,  -- minutes (0-255)
    PAID_LUNCH_BREAK                    BOOLEAN NULL,
    HOURS_WORKED_LUNCH_APPLICABLE       DECIMAL(18,2) NULL,  -- hours (0-255)
    LATE_GRACE_TIME                     DECIMAL(18,2) NULL,  -- minutes (0-255)
    OVERTIME_BEGINS_AFTER_WORKED_HOURS  DECIMAL(18,2) NULL,  -- hours per week (0-255)
    USER_DEFINE_1                       VARCHAR(255) NULL,
    USER_DEFINE_2                       VARCHAR(255) NULL,
    USER_DEFINE_3                       VARCHAR(255) NULL,
    USER_DEFINE_4                       VARCHAR(255) NULL,
    USER_DEFINE_5                       VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE PERSONNEL_REQUEST (
    ROW_ID              BIGINT NOT NULL AUTO_INCREMENT,
    REQUEST_ID          VARCHAR(35) NOT NULL,
    REQUEST_TYPE        VARCHAR(75) NULL,       -- e.g. 'Vacation Day'
    USER_ID             VARCHAR(25) NULL,
    DATE_REQUEST_SENT   DATETIME NULL,
    APPROVED            VARCHAR(1) NULL,        -- 'Y' / 'N'
    NOTES               VARCHAR(1000) NULL,
    STATUS              VARCHAR(1) NULL,        -- 'O' open / 'C' closed / 'X' cancelled
    APPROVED_BY         VARCHAR(75) NULL,
    DATE_APPROVED       DATETIME NULL,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (REQUEST_ID),
    UNIQUE KEY UX_PERSONNEL_REQUEST_ROW_ID (ROW_ID),
    KEY IX_PERSONNEL_REQUEST_USER_ID (USER_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE PERSONNEL_REQUEST_DETAILS (
    ROW_ID              BIGINT NOT NULL AUTO_INCREMENT,
    REQUEST_ID          VARCHAR(35) NULL,
    REQUESTED_DATE      DATETIME NULL,
    HALF_DAY_ALLOCATION BOOLEAN NULL,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID),
    KEY IX_PERSONNEL_REQUEST_DETAILS_REQUEST_ID (REQUEST_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE STATE_PROVINCE (
    ROW_ID              SMALLINT NOT NULL AUTO_INCREMENT,
    STATE_PROVINCE_NAME VARCHAR(75) NOT NULL,
    STATE_PROV_ABBR     VARCHAR(25) NULL,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE TIME_LOG (
    LOG_ID                      BIGINT NOT NULL AUTO_INCREMENT,
    USER_ID                     VARCHAR(25) NOT NULL,
    WORK_DATE_IN                DATETIME NULL,
    WORK_DATE_OUT               DATETIME NULL,
    NOTE                        VARCHAR(1000) NULL,  -- history form cuts to 255; batch absence insert does not
    ABSENT_HRS_APPROVED         DECIMAL(18,2) NULL,  -- hours
    -- Whole minutes from clock-in to clock-out; NULL while either is NULL.
    MINUTES_WORKED              DECIMAL(18,2) AS (TIMESTAMPDIFF(MINUTE, WORK_DATE_IN, WORK_DATE_OUT)) PERSISTENT,
    TYPE_ABSENCE                VARCHAR(75) NULL,    -- absence id (5) or, via the batch insert, possibly a description (75)
    ABSENT_DATE                 DATETIME NULL,
    EXTRA_HOURS                 DECIMAL(18,2) NULL,  -- hours
    DEPT_STANDARD_WORKDAY_HOURS DECIMAL(18,4) NULL,  -- hours, copied from the department day minus unpaid lunch
    USER_DEFINE_1               VARCHAR(255) NULL,
    USER_DEFINE_2               VARCHAR(255) NULL,
    USER_DEFINE_3               VARCHAR(255) NULL,
    USER_DEFINE_4               VARCHAR(255) NULL,
    USER_DEFINE_5               VARCHAR(255) NULL,
    PRIMARY KEY (LOG_ID),
    KEY IX_TIME_LOG_USER_ID (USER_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE TYPE_ABSENCE (
    ROW_ID              INT NOT NULL AUTO_INCREMENT,
    ABSENCE_ID          VARCHAR(5) NOT NULL,
    ABSENCE_DESCRIPTION VARCHAR(75) NULL,
    HOURS_APPROVED      DECIMAL(18,2) NULL,     -- hours
    OBSOLETE            BOOLEAN NULL,
    USER_DEFINE_1       VARCHAR(255) NULL,
    USER_DEFINE_2       VARCHAR(255) NULL,
    USER_DEFINE_3       VARCHAR(255) NULL,
    USER_DEFINE_4       VARCHAR(255) NULL,
    USER_DEFINE_5       VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE VACATION_FISCAL_PERIOD (
    ROW_ID                      TINYINT UNSIGNED NOT NULL AUTO_INCREMENT,
    VACATION_FISCAL_START       DATETIME NULL,
    VACATION_FISCAL_END         DATETIME NULL,
    ACCRUED                     BOOLEAN NULL,
    VACATION_FISCAL_START_MONTH VARCHAR(50) NULL,   -- not read or written by any code in src/
    VACATION_FISCAL_END_MONTH   VARCHAR(50) NULL,
    USER_DEFINE_1               VARCHAR(255) NULL,
    USER_DEFINE_2               VARCHAR(255) NULL,
    USER_DEFINE_3               VARCHAR(255) NULL,
    USER_DEFINE_4               VARCHAR(255) NULL,
    USER_DEFINE_5               VARCHAR(255) NULL,
    PRIMARY KEY (ROW_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Seed: only rows the code assumes exist.

-- PersonnelBO filters on STATUS = 'Active'; the status list comes from this table.
INSERT INTO EMPLOYEE_STATUS (STATUS) VALUES ('Active'), ('Inactive');

-- 'Global' is the all-departments scope for administrators; it has no working times.
INSERT INTO DEPARTMENT (DEPARTMENT_NAME, DEPT_START_TIME, DEPT_FINISH_TIME) VALUES ('Global', NULL, NULL);

-- LunchBreak getters read the first row and throw on an empty table.
-- 30 min lunch (unpaid), applies after 6 h worked, 15 min late grace, overtime after 40 h in a week.
INSERT INTO LUNCH_BREAK (LUNCH_BREAK_TIME, PAID_LUNCH_BREAK, HOURS_WORKED_LUNCH_APPLICABLE, LATE_GRACE_TIME, OVERTIME_BEGINS_AFTER_WORKED_HOURS)
VALUES (30, FALSE, 6, 15, 40);

-- Vacation_FiscalPeriod only ever updates the first row, so it must exist. The month columns are left NULL:
-- nothing reads them and saving the period does not update them.
INSERT INTO VACATION_FISCAL_PERIOD (VACATION_FISCAL_START, VACATION_FISCAL_END, ACCRUED)
VALUES ('2026-01-01 00:00:00', '2026-12-31 00:00:00', FALSE);

-- AdminLogin.AddSaveAdmin stores ADMIN_PW as a salted hash (AdminLogin.HashPassword); this one is of the password 'admin'.
INSERT INTO ADMIN_LOGIN (ADMIN_ID, FIRST_NAME, LAST_NAME, ADMIN_PW, EMAIL_ADDRESS, TIME_STAMP)
VALUES ('admin', 'System', 'Administrator', 'e5ow0/hcTN0XMZLKt2wyTA==:9b+bNPqsk9XTNFhEuw6KppRwlNMtOphih06udxdVN3c=', NULL, CURRENT_TIMESTAMP);

INSERT INTO ADMIN_DEPARTMENTS (ADMIN_ID, DEPARTMENT) VALUES ('admin', 'Global');
