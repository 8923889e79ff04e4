#:project ../src
using SPSF_Encryptor;

// Encode each argument, then decode it again.
var encryptor = new Encryptor();
foreach (var text in args)
{
    var encoded = encryptor.SPSFEncode(text);
    Console.WriteLine($"{text} -> {encoded} -> {encryptor.SPSFDecode(encoded)}");
}
