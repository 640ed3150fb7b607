-- The render log the converter writes (Converter.doSQL): one row per rendered clip.
CREATE TABLE IF NOT EXISTS xcodes (
  id INT AUTO_INCREMENT PRIMARY KEY,
  sessiondate VARCHAR(64),
  clipname VARCHAR(1024),
  vcodec VARCHAR(64),
  acodec VARCHAR(64),
  vprofile VARCHAR(64),
  vquality VARCHAR(32),
  vburn VARCHAR(255),
  3dlut VARCHAR(255),
  pscurve VARCHAR(255),
  tcmode VARCHAR(64),
  aspect VARCHAR(64),
  crop VARCHAR(64),
  deinterlace VARCHAR(64),
  rescale VARCHAR(64),
  copyright VARCHAR(255),
  reelname VARCHAR(255),
  outputdir VARCHAR(1024),
  logfile VARCHAR(255),
  logdir VARCHAR(1024)
);
