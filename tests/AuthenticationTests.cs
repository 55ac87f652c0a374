/*
 * Drives AuthenticationClasss.Authenticate against a live local LDAP server and checks three
 * outcomes: true for a correct password, LdapException for a wrong one, and ArgumentException when
 * the user name or password is empty.
 */
using System;
using System.DirectoryServices.Protocols;
using Xunit;

namespace AxLdapAuth.Tests
{
    // Against the slapd that tests/slapd.conf starts on localhost:3890.
    public class AuthenticationTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance per test, so each test gets its own object.
        /// </summary>
        private readonly AuthenticationClasss authentication = new AuthenticationClasss();

        [Fact]
        public void RightPasswordLogsOn()
        {
            Assert.True(this.authentication.Authenticate("localhost:3890", "cn=config", "secret"));
        }

        [Fact]
        public void WrongPasswordThrows()
        {
            Assert.Throws<LdapException>(() => this.authentication.Authenticate("localhost:3890", "cn=config", "wrong"));
        }

        [Theory]
        [InlineData("", "secret")]
        [InlineData("cn=config", "")]
        public void EmptyUserNameOrPasswordIsRefused(string username, string password)
        {
            // Each InlineData row runs as its own case, leaving exactly one argument empty.
            Assert.Throws<ArgumentException>(() => this.authentication.Authenticate("localhost:3890", username, password));
        }
    }
}
