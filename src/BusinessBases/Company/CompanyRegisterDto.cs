/*
 * Carries company registration input; the required modifier makes every initializer set all five
 * fields.
 */
namespace MideMex.MidaLia.BusinessBases.Company;

public class CompanyRegisterDto
{
    public required string LegalName { get; set; }
    public required string Contact { get; set; }
    public  required string PhoneNo { get; set; }
    public required string Email { get; set; }
    public  required string Password { get; set; }
}
