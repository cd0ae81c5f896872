-- Table form1 of the record-entry screen (classes/Recordentry.cs), read through the ODBC data source `hi`.
-- The 17 columns stand in the order the screen's Add and Find use them (t2..t18); sno is the record's key.
CREATE TABLE IF NOT EXISTS form1 (
  sno VARCHAR(20) NOT NULL PRIMARY KEY,
  OfficeCode INT,
  PolicyType VARCHAR(50),
  Policyyr INT,
  PolicyNo INT,
  PreviusPolicyYr INT,
  PreviousPolicyno INT,
  ConvernoteNumber INT,
  EndtYr INT,
  EndtNo INT,
  EndtEffectFrom INT,
  EndtEffectTo INT,
  ConvernoteDate VARCHAR(20),
  DevelopmentOfficerCode INT,
  ClientCode INT,
  AgentCode INT,
  TotalPremium INT
);
