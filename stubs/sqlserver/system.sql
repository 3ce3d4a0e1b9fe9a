-- Stand-in for SQL Server, for this suite, over MariaDB: the system databases it keeps itself.
-- master.sysprocesses: the stand-in's own TDS sessions (dbid holds the database name; DB_ID(x) is rewritten to x).
-- master.standin_procs: procedures created over TDS in T-SQL, carried out by the stand-in on EXEC.
-- msdb: SQL Server Agent job tables and the job procedures the suite calls (rows only: no agent runs them).
CREATE DATABASE IF NOT EXISTS master CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE IF NOT EXISTS msdb CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS master.sysprocesses (
  spid INT PRIMARY KEY, dbid VARCHAR(128), hostname VARCHAR(128), program_name VARCHAR(128), loginame VARCHAR(128),
  net_address VARCHAR(64), login_time DATETIME, status VARCHAR(30));
CREATE TABLE IF NOT EXISTS master.standin_procs (
  db VARCHAR(128) NOT NULL, name VARCHAR(128) NOT NULL, params TEXT, body LONGTEXT, created DATETIME, PRIMARY KEY (db, name));
CREATE TABLE IF NOT EXISTS msdb.sysjobs (
  job_id CHAR(36) PRIMARY KEY, name VARCHAR(128) NOT NULL UNIQUE, enabled TINYINT NOT NULL DEFAULT 1, description VARCHAR(512),
  start_step_id INT NOT NULL DEFAULT 1, owner_login_name VARCHAR(128), date_created DATETIME, date_modified DATETIME);
CREATE TABLE IF NOT EXISTS msdb.sysjobservers (job_id CHAR(36) NOT NULL, server_name VARCHAR(128) NOT NULL, PRIMARY KEY (job_id, server_name));
CREATE TABLE IF NOT EXISTS msdb.sysschedules (
  schedule_id INT AUTO_INCREMENT PRIMARY KEY, job_id CHAR(36) NOT NULL, name VARCHAR(128) NOT NULL, enabled TINYINT NOT NULL DEFAULT 1,
  freq_type INT, freq_interval INT, active_start_time INT);
CREATE OR REPLACE VIEW msdb.sysjobschedules AS SELECT schedule_id, job_id FROM msdb.sysschedules;
CREATE TABLE IF NOT EXISTS msdb.sysjobsteps (
  job_id CHAR(36) NOT NULL, step_id INT NOT NULL, step_name VARCHAR(128), subsystem VARCHAR(40), command TEXT, database_name VARCHAR(128),
  PRIMARY KEY (job_id, step_id));

DELIMITER ;;
CREATE OR REPLACE PROCEDURE msdb.sp_add_job(job_name VARCHAR(128), enabled TINYINT, description VARCHAR(512), start_step_id INT, owner_login_name VARCHAR(128))
BEGIN
  IF EXISTS (SELECT 1 FROM msdb.sysjobs j WHERE j.name = job_name) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The specified job name already exists.';
  END IF;
  INSERT INTO msdb.sysjobs (job_id, name, enabled, description, start_step_id, owner_login_name, date_created, date_modified)
  VALUES (UUID(), job_name, IFNULL(enabled, 1), description, IFNULL(start_step_id, 1), owner_login_name, NOW(), NOW());
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_add_jobserver(job_name VARCHAR(128), server_name VARCHAR(128))
BEGIN
  INSERT IGNORE INTO msdb.sysjobservers (job_id, server_name)
  SELECT j.job_id, IFNULL(server_name, '(local)') FROM msdb.sysjobs j WHERE j.name = job_name;
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_add_jobschedule(job_name VARCHAR(128), name VARCHAR(128), enabled TINYINT, freq_type INT, freq_interval INT, active_start_time INT)
BEGIN
  INSERT INTO msdb.sysschedules (job_id, name, enabled, freq_type, freq_interval, active_start_time)
  SELECT j.job_id, name, IFNULL(enabled, 1), freq_type, freq_interval, IFNULL(active_start_time, 0) FROM msdb.sysjobs j WHERE j.name = job_name;
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_update_jobschedule(job_name VARCHAR(128), name VARCHAR(128), enabled TINYINT, freq_type INT, freq_interval INT, active_start_time INT)
BEGIN
  UPDATE msdb.sysschedules s JOIN msdb.sysjobs j ON j.job_id = s.job_id
  SET s.enabled = IFNULL(enabled, s.enabled), s.freq_type = IFNULL(freq_type, s.freq_type),
      s.freq_interval = IFNULL(freq_interval, s.freq_interval), s.active_start_time = IFNULL(active_start_time, s.active_start_time)
  WHERE j.name = job_name AND s.name = name;
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_add_jobstep(job_name VARCHAR(128), step_id INT, step_name VARCHAR(128), subsystem VARCHAR(40), command TEXT, database_name VARCHAR(128))
BEGIN
  INSERT INTO msdb.sysjobsteps (job_id, step_id, step_name, subsystem, command, database_name)
  SELECT j.job_id, IFNULL(step_id, (SELECT COUNT(*) + 1 FROM msdb.sysjobsteps t WHERE t.job_id = j.job_id)), step_name, IFNULL(subsystem, 'TSQL'), command, database_name
  FROM msdb.sysjobs j WHERE j.name = job_name;
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_update_jobstep(job_name VARCHAR(128), step_id INT, step_name VARCHAR(128), subsystem VARCHAR(40), command TEXT, database_name VARCHAR(128))
BEGIN
  UPDATE msdb.sysjobsteps t JOIN msdb.sysjobs j ON j.job_id = t.job_id
  SET t.step_name = IFNULL(step_name, t.step_name), t.subsystem = IFNULL(subsystem, t.subsystem),
      t.command = IFNULL(command, t.command), t.database_name = IFNULL(database_name, t.database_name)
  WHERE j.name = job_name AND t.step_id = step_id;
END;;
CREATE OR REPLACE PROCEDURE msdb.sp_update_job(job_name VARCHAR(128), enabled TINYINT, description VARCHAR(512))
BEGIN
  UPDATE msdb.sysjobs j SET j.enabled = IFNULL(enabled, j.enabled), j.description = IFNULL(description, j.description), j.date_modified = NOW()
  WHERE j.name = job_name;
END;;
DELIMITER ;
