// Stand-in for the product's own code: the answer of the captcha verification service (its JSON "success").
namespace AlneDex.STS.Security
{
    public class ReCaptchaVars
    {
        public bool success { get; set; }
    }
}
