-- Com.Welrivex 产线数据库
CREATE TABLE IF NOT EXISTS batch (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  State INT NOT NULL DEFAULT 0,
  CompleteQty SMALLINT NOT NULL DEFAULT 0,
  ProductCount INT NOT NULL,
  ProductLength INT NOT NULL,
  ProductWidth INT NOT NULL,
  ProductHeight INT NOT NULL,
  MaleFlag INT NOT NULL,
  Content TEXT,
  CreateTime VARCHAR(32),
  BeginTime VARCHAR(32),
  EndTime VARCHAR(32),
  ImstaskId INT NOT NULL DEFAULT 0
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS bmm_info (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(64) NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS bm_width (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  minWidth INT NOT NULL,
  maxWidth INT NOT NULL,
  bmWidth INT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS ims_task (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  itemName VARCHAR(128),
  spec VARCHAR(64),
  waitQty INT NOT NULL DEFAULT 0,
  planQty INT NOT NULL DEFAULT 0,
  productionOrderCodeText VARCHAR(64),
  planLineIdText VARCHAR(64),
  customerName VARCHAR(128),
  projectName VARCHAR(128),
  bottomGlassMagnesium VARCHAR(64),
  topGlassMagnesium VARCHAR(64),
  hasMaleGrooveText VARCHAR(16),
  centerReinforcementQtyText VARCHAR(32),
  borderReinforcementQtyText VARCHAR(32),
  rockWoolDensityText VARCHAR(32),
  pipeCountText VARCHAR(32),
  isRockWoolText VARCHAR(16),
  projectRequirement TEXT
) DEFAULT CHARSET = utf8mb4;
