-- The store's tables (PostgreSQL). Running it again leaves existing tables as they are.
CREATE TABLE IF NOT EXISTS "User" (
  UserGUID varchar NOT NULL, UserName varchar NOT NULL, UserPwd varchar NOT NULL,
  UserPwdEncryption varchar, UserIsDevice boolean NOT NULL,
  PRIMARY KEY (UserGUID));
CREATE TABLE IF NOT EXISTS Application (
  RepId integer NOT NULL, AppId bigint NOT NULL, AppCurEnvId bigint,
  PRIMARY KEY (RepId, AppId));
CREATE TABLE IF NOT EXISTS AppEnvironment (
  RepId integer NOT NULL, AppId bigint NOT NULL, AppEnvId bigint NOT NULL,
  AppEnvGUID varchar NOT NULL, AppEnvName varchar, AppEnvSrvHttps boolean NOT NULL,
  AppEnvSrvHost varchar NOT NULL, AppEnvSrvPort integer, AppEnvSrvVirDir varchar,
  AppEnvSrvPgmPac varchar, AppEnvSrvPgmExt varchar, AppEnvOrder integer NOT NULL,
  AppEnvCreDate timestamp, AppEnvCreUser varchar, AppEnvUpdDate timestamp, AppEnvUpdUser varchar,
  PRIMARY KEY (RepId, AppId, AppEnvId));
CREATE TABLE IF NOT EXISTS ApplicationNum (
  RepId integer NOT NULL, AppId bigint NOT NULL, AppNumId varchar NOT NULL,
  AppNumLast bigint NOT NULL, AppNumDate timestamp NOT NULL,
  PRIMARY KEY (RepId, AppId, AppNumId));
CREATE TABLE IF NOT EXISTS AppMenu (
  RepId integer NOT NULL, AppId bigint NOT NULL, AppMnuId bigint NOT NULL,
  AppMnuGUID varchar NOT NULL, AppMnuName varchar,
  PRIMARY KEY (RepId, AppId, AppMnuId));
CREATE TABLE IF NOT EXISTS AppMenuOption (
  RepId integer NOT NULL, AppId bigint NOT NULL, AppMnuId bigint NOT NULL, AppMnuOptId bigint NOT NULL,
  AppMnuOptGUID varchar NOT NULL, AppMnuOptName varchar,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId));
CREATE TABLE IF NOT EXISTS SysPar (
  SysParId varchar NOT NULL, SysParVal varchar NOT NULL,
  PRIMARY KEY (SysParId));
CREATE TABLE IF NOT EXISTS RepositoryNum (
  RepId integer NOT NULL, RepNumId varchar NOT NULL, RepNumLast bigint NOT NULL, RepNumDate timestamp NOT NULL,
  PRIMARY KEY (RepId, RepNumId));
CREATE TABLE IF NOT EXISTS Repository (
  RepId integer NOT NULL, RepDefRoleId bigint, RepAnoUserSDRoleId bigint,
  PRIMARY KEY (RepId));
CREATE TABLE IF NOT EXISTS SecurityPolicy (
  RepId integer NOT NULL, SecPolId integer NOT NULL,
  PRIMARY KEY (RepId, SecPolId));
CREATE TABLE IF NOT EXISTS Role (
  RepId integer NOT NULL, RoleId bigint NOT NULL, RoleGUID varchar NOT NULL, RoleExtId varchar,
  RoleName varchar, RoleDsc varchar, RoleCreDate timestamp, RoleCreUser varchar,
  RoleUpdDate timestamp, RoleUpdUser varchar, RoleSecPolId integer,
  PRIMARY KEY (RepId, RoleId));
CREATE TABLE IF NOT EXISTS RoleLng (
  RepId integer NOT NULL, RoleId bigint NOT NULL, RoleLngId varchar NOT NULL,
  RoleNameLng varchar, RoleDscLng varchar,
  PRIMARY KEY (RepId, RoleId, RoleLngId));
CREATE TABLE IF NOT EXISTS RoleProp (
  RepId integer NOT NULL, RoleId bigint NOT NULL, RolePropId varchar NOT NULL, RolePropToken varchar NOT NULL,
  RolePropValue varchar,
  PRIMARY KEY (RepId, RoleId, RolePropId, RolePropToken));
CREATE TABLE IF NOT EXISTS RoleAppPermission (
  RepId integer NOT NULL, RoleId bigint NOT NULL, AppId bigint NOT NULL, AppPrmGUID varchar NOT NULL,
  RoleAppPrmToken varchar NOT NULL,
  PRIMARY KEY (RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken));
CREATE TABLE IF NOT EXISTS UserMemRole (
  UserGUID varchar NOT NULL, RepId integer NOT NULL, UserMemRoleRoleId bigint NOT NULL,
  PRIMARY KEY (UserGUID, RepId, UserMemRoleRoleId));
CREATE TABLE IF NOT EXISTS UserMemAppRole (
  UserGUID varchar NOT NULL, RepId integer NOT NULL, UserMemAppRoleAppId bigint NOT NULL,
  UserMemAppRoleRoleId bigint NOT NULL,
  PRIMARY KEY (UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId));
CREATE TABLE IF NOT EXISTS UserRepository (
  UserGUID varchar NOT NULL, RepId integer NOT NULL, UserRepRoleId bigint,
  PRIMARY KEY (UserGUID, RepId));
CREATE TABLE IF NOT EXISTS AppRole (
  RepId integer NOT NULL, AppRoleAppId bigint NOT NULL, AppRoleRoleId bigint NOT NULL,
  PRIMARY KEY (RepId, AppRoleAppId, AppRoleRoleId));
CREATE TABLE IF NOT EXISTS RoleAppTypePermission (
  RepId integer NOT NULL, RoleId bigint NOT NULL, AppTypeId bigint NOT NULL, AppTypePrmId bigint NOT NULL,
  PRIMARY KEY (RepId, RoleId, AppTypeId, AppTypePrmId));
CREATE TABLE IF NOT EXISTS RoleMemRole (
  RepId integer NOT NULL, RoleMemRoleParent bigint NOT NULL, RoleMemRoleChild bigint NOT NULL,
  PRIMARY KEY (RepId, RoleMemRoleParent, RoleMemRoleChild));
