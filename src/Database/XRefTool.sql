-- Tables of the local database XRefTool.sdf, as the queries in Properties/Resources.resx read them.
-- A type carries one name of one supplier, and its products are its orderable versions (package, link,
-- status). A cross says which OBSARIA product replaces a supplier's type.
CREATE TABLE [Suppliers](
	[ID] [int] NOT NULL PRIMARY KEY,
	[Name] [nvarchar](100) NOT NULL
);
CREATE TABLE [Families](
	[ID] [int] NOT NULL PRIMARY KEY,
	[Name] [nvarchar](100) NOT NULL
);
CREATE TABLE [Packages](
	[ID] [int] NOT NULL PRIMARY KEY,
	[Name] [nvarchar](50) NOT NULL
);
CREATE TABLE [Types](
	[ID] [int] NOT NULL PRIMARY KEY,
	[Name] [nvarchar](100) NOT NULL,
	[SupplierID] [int] NOT NULL REFERENCES [Suppliers]([ID]),
	[FamilyID] [int] NULL REFERENCES [Families]([ID])
);
CREATE TABLE [Products](
	[ID] [int] NOT NULL PRIMARY KEY,
	[TypeID] [int] NOT NULL REFERENCES [Types]([ID]),
	[PackageID] [int] NULL REFERENCES [Packages]([ID]),
	[PipUrl] [nvarchar](255) NULL,
	[Status] [nvarchar](50) NULL
);
CREATE TABLE [Crosses](
	[TypeID] [int] NOT NULL REFERENCES [Types]([ID]),
	[ProductID] [int] NOT NULL REFERENCES [Products]([ID]),
	[QualityOfCross] [nvarchar](50) NULL,
	[Remarks] [nvarchar](255) NULL
);
CREATE TABLE [OfflineGlobalVariables](
	[lastUpdated] [datetime] NULL,
	[version] [nvarchar](50) NULL
);
