/*
 * References the src project, then prints read's result and the reader's fields.
 */
#:project src
var reader = new IDCardCloud.IDCardCloudReaderM();
Console.WriteLine(reader.read());
Console.WriteLine($"{reader.pname} {reader.sex} {reader.pid} {reader.ts}");
