-- The EFT database: the tables that the system setting screens read and write.
CREATE TABLE Profile (
    ROC_No CHAR(10) NOT NULL PRIMARY KEY,
    Company_NAME CHAR(35),
    ADDRESS1 CHAR(35),
    ADDRESS2 CHAR(35),
    ADDRESS3 CHAR(35),
    Post_Code CHAR(10),
    Org_Type CHAR(1),
    BRANCH CHAR(10),
    TEL_NO CHAR(14),
    FAX_NO CHAR(14),
    CONTACT_Person CHAR(35),
    Person_Level CHAR(35),
    Person_Contact CHAR(35)
);

CREATE TABLE BranchID (
    BranchID CHAR(10) NOT NULL PRIMARY KEY,
    Name CHAR(35),
    Address1 CHAR(35),
    Address2 CHAR(35),
    Address3 CHAR(35),
    Post_Code CHAR(10),
    ROC_No CHAR(14),
    Tel_No CHAR(14),
    Fax_No CHAR(14),
    Contact_Person CHAR(35),
    Contact_Level CHAR(20)
);

CREATE TABLE UserAccount (
    LoginID CHAR(10) NOT NULL PRIMARY KEY,
    Name CHAR(35),
    Position CHAR(35),
    Account_Type CHAR(1),
    Password CHAR(10),
    Expire_Type CHAR(1),
    Expire_Date DATETIME
);

CREATE TABLE TableID (
    Type CHAR(2) NOT NULL,
    CODE VARCHAR(10) NOT NULL,
    DESCRIPTION VARCHAR(35),
    PRIMARY KEY (Type, CODE)
);

INSERT INTO Profile (ROC_No, Company_NAME, ADDRESS1, ADDRESS2, ADDRESS3, Post_Code, Org_Type, BRANCH, TEL_NO, FAX_NO, CONTACT_Person, Person_Level, Person_Contact)
VALUES ('123456-A', 'Company Name', 'Address 1', 'Address 2', '', '50000', '0', 'HQ', '03-1234567', '03-1234568', 'Contact Person', 'Manager', '012-3456789');
