// Prints the two IDs that ConfigReader returns, pid first, then buy ID.
var reader = new readpid.ConfigReader();
System.Console.WriteLine(reader.readpid());
System.Console.WriteLine(reader.readbuyid());
