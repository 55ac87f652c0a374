#:project ../src/AxLdapAuth.csproj
// Does a COM caller's part: SERVER USERNAME PASSWORD
using AxLdapAuth;

Console.WriteLine(new AuthenticationClasss().Authenticate(args[0], args[1], args[2]));
